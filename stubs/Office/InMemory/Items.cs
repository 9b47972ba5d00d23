// Stand-in for Outlook's items (part of the in-memory Outlook, see OutlookApplication.cs): appointments,
// mails, contacts and folder storage items, with their user properties, recipients and attachments.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Microsoft.Office.Interop.Outlook.InMemory
{
    internal abstract class MemItem
    {
        protected readonly OutlookApplication App;
        private readonly MemUserProperties iUserProperties;

        internal MemFolder Folder;
        internal bool Stored;

        protected MemItem(OutlookApplication app)
        {
            App = app;
            iUserProperties = new MemUserProperties(this, app);
            LastModificationTime = DateTime.Now;
        }

        public event ItemEvents_10_PropertyChangeEventHandler PropertyChange;

        /// <summary>Empty until the item is first saved.</summary>
        public string EntryID { get; internal set; } = string.Empty;
        public bool Saved { get; private set; }
        public DateTime LastModificationTime { get; private set; }
        public UserProperties UserProperties { get { return iUserProperties; } }

        /// <summary>The default folder a Save puts the item in when it was made outside any folder.</summary>
        internal abstract OlDefaultFolders HomeFolder { get; }

        public virtual void Save() { App.SaveItem(this); }
        public void Delete() { App.DeleteItem(this); }

        /// <summary>Caller holds the lock.</summary>
        internal void MarkSaved(DateTime time)
        {
            Saved = true;
            LastModificationTime = time;
        }

        /// <summary>A change that is no standard property (user properties, attachments).</summary>
        internal void Touch()
        {
            lock (App.Sync) { Saved = false; }
        }

        internal void Changed(string name)
        {
            Touch();
            PropertyChange?.Invoke(name);
        }

        protected void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            lock (App.Sync) { field = value; }
            Changed(name);
        }
    }

    internal class MemAppointment : MemItem, AppointmentItem
    {
        private string iSubject, iBody, iLocation;
        private DateTime iStart, iEnd;
        private OlImportance iImportance = OlImportance.olImportanceNormal;
        private OlSensitivity iSensitivity = OlSensitivity.olNormal;
        private OlRecurrenceState iRecurrenceState = OlRecurrenceState.olApptNotRecurring;

        public MemAppointment(OutlookApplication app) : base(app)
        {
            // Like Outlook, a new appointment takes the next half hour.
            DateTime now = DateTime.Now;
            iStart = now.Date.AddMinutes(Math.Ceiling(now.TimeOfDay.TotalMinutes / 30) * 30);
            iEnd = iStart.AddMinutes(30);
        }

        internal override OlDefaultFolders HomeFolder { get { return OlDefaultFolders.olFolderCalendar; } }

        public string Subject { get { return iSubject; } set { Set(ref iSubject, value); } }
        public string Body { get { return iBody; } set { Set(ref iBody, value); } }
        public string Location { get { return iLocation; } set { Set(ref iLocation, value); } }
        public DateTime Start { get { return iStart; } set { Set(ref iStart, value); } }
        public DateTime End { get { return iEnd; } set { Set(ref iEnd, value); } }
        public OlImportance Importance { get { return iImportance; } set { Set(ref iImportance, value); } }
        public OlSensitivity Sensitivity { get { return iSensitivity; } set { Set(ref iSensitivity, value); } }
        public OlRecurrenceState RecurrenceState { get { return iRecurrenceState; } }

        internal void SetRecurrenceState(OlRecurrenceState state) { Set(ref iRecurrenceState, state, "RecurrenceState"); }
    }

    internal class MemMail : MemItem, MailItem
    {
        private string iSubject, iBody;
        private readonly MemRecipients iRecipients;
        private readonly MemAttachments iAttachments;

        public MemMail(OutlookApplication app) : base(app)
        {
            iRecipients = new MemRecipients(this, app);
            iAttachments = new MemAttachments(this, app);
        }

        internal override OlDefaultFolders HomeFolder { get { return OlDefaultFolders.olFolderDrafts; } }

        public string Subject { get { return iSubject; } set { Set(ref iSubject, value); } }
        public string Body { get { return iBody; } set { Set(ref iBody, value); } }
        /// <summary>
        /// To and CC list only recipients whose name holds an '@', and they list their addresses;
        /// Outlook's To and CC list the display names of every recipient of that type, resolved or
        /// not.
        /// </summary>
        public string To { get { return iRecipients.Addresses(OlMailRecipientType.olTo); } }
        public string CC { get { return iRecipients.Addresses(OlMailRecipientType.olCC); } }
        public string SenderEmailAddress { get; private set; } = string.Empty;
        /// <summary>Outlook's "none" date until the mail is sent.</summary>
        public DateTime SentOn { get; private set; } = new DateTime(4501, 1, 1);
        public Recipients Recipients { get { return iRecipients; } }
        public Attachments Attachments { get { return iAttachments; } }

        public void Send() { App.Send(this); }

        /// <summary>Caller holds the lock.</summary>
        internal void MarkSent(string sender, DateTime sentOn)
        {
            SenderEmailAddress = sender;
            SentOn = sentOn;
        }
    }

    internal class MemContact : MemItem, ContactItem
    {
        private string iFirstName, iLastName, iEmail1, iEmail2, iEmail3, iMobile;

        public MemContact(OutlookApplication app) : base(app) { }

        internal override OlDefaultFolders HomeFolder { get { return OlDefaultFolders.olFolderContacts; } }

        public string FirstName { get { return iFirstName; } set { Set(ref iFirstName, value); } }
        public string LastName { get { return iLastName; } set { Set(ref iLastName, value); } }
        public string FullName { get { return string.Join(" ", new[] { iFirstName, iLastName }.Where(n => !string.IsNullOrEmpty(n))); } }
        public string Email1Address { get { return iEmail1; } set { Set(ref iEmail1, value); } }
        public string Email2Address { get { return iEmail2; } set { Set(ref iEmail2, value); } }
        public string Email3Address { get { return iEmail3; } set { Set(ref iEmail3, value); } }
        public string MobileTelephoneNumber { get { return iMobile; } set { Set(ref iMobile, value); } }

        public string Email1DisplayName
        {
            get
            {
                if (string.IsNullOrEmpty(iEmail1)) { return string.Empty; }
                string name = FullName;
                return name.Length == 0 ? iEmail1 : name + " (" + iEmail1 + ")";
            }
        }
    }

    /// <summary>A folder's hidden item: it is kept by the folder, not among its items.</summary>
    internal class MemStorage : MemItem, StorageItem
    {
        public MemStorage(OutlookApplication app) : base(app) { }

        internal override OlDefaultFolders HomeFolder { get { return OlDefaultFolders.olFolderInbox; } }

        /// <summary>
        /// Save only marks the storage item saved. It gets no EntryID and is not put in ItemsById,
        /// so GetItemFromID cannot find it, unlike a saved storage item in Outlook, which has an
        /// EntryID.
        /// </summary>
        public override void Save()
        {
            lock (App.Sync) { MarkSaved(DateTime.Now); }
        }
    }

    internal class MemUserProperties : UserProperties
    {
        private readonly MemItem iOwner;
        private readonly OutlookApplication iApp;
        private readonly List<MemUserProperty> iProperties = new List<MemUserProperty>();

        public MemUserProperties(MemItem owner, OutlookApplication app)
        {
            iOwner = owner;
            iApp = app;
        }

        public UserProperty Find(string Name, object Custom = null)
        {
            lock (iApp.Sync)
            {
                return iProperties.FirstOrDefault(p => string.Equals(p.Name, Name, StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>A property of that name that exists already is returned as it is.</summary>
        public UserProperty Add(string Name, OlUserPropertyType Type, object AddToFolderFields = null, object DisplayFormat = null)
        {
            UserProperty property = Find(Name);
            if (property != null) { return property; }
            var added = new MemUserProperty(this, Name, Type);
            lock (iApp.Sync) { iProperties.Add(added); }
            iOwner.Touch();
            return added;
        }

        internal void Changed() { iOwner.Touch(); }

        internal void Remove(MemUserProperty property)
        {
            lock (iApp.Sync) { iProperties.Remove(property); }
            iOwner.Touch();
        }
    }

    internal class MemUserProperty : UserProperty
    {
        private readonly MemUserProperties iOwner;
        private readonly OlUserPropertyType iType;
        private object iValue;

        public MemUserProperty(MemUserProperties owner, string name, OlUserPropertyType type)
        {
            iOwner = owner;
            Name = name;
            iType = type;
            iValue = type == OlUserPropertyType.olText ? string.Empty : null;
        }

        public string Name { get; }

        /// <summary>A text property keeps what it is given as a string (null as empty).</summary>
        public object Value
        {
            get { return iValue; }
            set
            {
                iValue = iType == OlUserPropertyType.olText ? Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty : value;
                iOwner.Changed();
            }
        }

        public void Delete() { iOwner.Remove(this); }
    }

    internal class MemRecipients : Recipients
    {
        private readonly MemMail iMail;
        private readonly OutlookApplication iApp;
        private readonly List<MemRecipient> iRecipients = new List<MemRecipient>();

        public MemRecipients(MemMail mail, OutlookApplication app)
        {
            iMail = mail;
            iApp = app;
        }

        public int Count { get { lock (iApp.Sync) { return iRecipients.Count; } } }

        public Recipient Add(string Name)
        {
            var recipient = new MemRecipient(this, Name);
            lock (iApp.Sync) { iRecipients.Add(recipient); }
            Changed(recipient);
            return recipient;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            lock (iApp.Sync) { return iRecipients.ToList().GetEnumerator(); }
        }

        /// <summary>The resolved addresses of that type, as Outlook shows them ("a; b").</summary>
        internal string Addresses(OlMailRecipientType type)
        {
            lock (iApp.Sync)
            {
                return string.Join("; ", iRecipients.Where(r => r.Type == (int)type && r.Resolved).Select(r => r.Address));
            }
        }

        internal void Changed(MemRecipient recipient)
        {
            iMail.Changed(recipient.Type == (int)OlMailRecipientType.olCC ? "CC" : recipient.Type == (int)OlMailRecipientType.olBCC ? "BCC" : "To");
        }
    }

    /// <summary>A recipient; an SMTP address (one with '@') counts as resolved.</summary>
    internal class MemRecipient : Recipient, PropertyAccessor
    {
        private const string PR_SMTP_ADDRESS = "http://schemas.microsoft.com/mapi/proptag/0x39FE001E";
        private readonly MemRecipients iOwner;
        private int iType = (int)OlMailRecipientType.olTo;

        public MemRecipient(MemRecipients owner, string name)
        {
            iOwner = owner;
            Name = name;
        }

        public string Name { get; }
        /// <summary>
        /// Resolved is true as soon as the name holds an '@'. Outlook resolves a recipient only
        /// when Resolve or ResolveAll is called or the mail is sent, and checks the name against
        /// the address books.
        /// </summary>
        public bool Resolved { get { return Name != null && Name.Contains("@"); } }
        public string Address { get { return Resolved ? Name : string.Empty; } }
        public PropertyAccessor PropertyAccessor { get { return this; } }

        public int Type
        {
            get { return iType; }
            set { iType = value; iOwner.Changed(this); }
        }

        /// <summary>
        /// Only PR_SMTP_ADDRESS of a resolved recipient is answered, and every other schema name
        /// throws. Outlook returns the value of any property the recipient has.
        /// </summary>
        public object GetProperty(string SchemaName)
        {
            if (SchemaName == PR_SMTP_ADDRESS && Resolved) { return Address; }
            throw OutlookApplication.NotFound(SchemaName);
        }
    }

    internal class MemAttachments : Attachments
    {
        private readonly MemMail iMail;
        private readonly OutlookApplication iApp;
        private readonly List<MemAttachment> iAttachments = new List<MemAttachment>();

        public MemAttachments(MemMail mail, OutlookApplication app)
        {
            iMail = mail;
            iApp = app;
        }

        public int Count { get { lock (iApp.Sync) { return iAttachments.Count; } } }
        public Attachment this[object Index] { get { lock (iApp.Sync) { return iAttachments[(int)Index - 1]; } } }

        /// <summary>Attaches a copy of the file at Source.</summary>
        public Attachment Add(object Source, object Type = null, object Position = null, object DisplayName = null)
        {
            // Type, Position and DisplayName's other uses are ignored, and Source is always cast
            // to a file path. An Outlook item passed with olEmbeddeditem fails the cast here,
            // where Outlook would embed it.
            string path = (string)Source;
            var attachment = new MemAttachment(this, Path.GetFileName(path), DisplayName as string, File.ReadAllBytes(path));
            lock (iApp.Sync) { iAttachments.Add(attachment); }
            iMail.Touch();
            return attachment;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            lock (iApp.Sync) { return iAttachments.ToList().GetEnumerator(); }
        }

        internal int IndexOf(MemAttachment attachment)
        {
            lock (iApp.Sync) { return iAttachments.IndexOf(attachment) + 1; }
        }
    }

    internal class MemAttachment : Attachment
    {
        private readonly MemAttachments iOwner;
        private readonly byte[] iContent;

        public MemAttachment(MemAttachments owner, string fileName, string displayName, byte[] content)
        {
            iOwner = owner;
            FileName = fileName;
            DisplayName = displayName ?? fileName;
            iContent = content;
        }

        public int Index { get { return iOwner.IndexOf(this); } }
        public string FileName { get; }
        public string DisplayName { get; }
        public int Size { get { return iContent.Length; } }

        public void SaveAsFile(string Path) { File.WriteAllBytes(Path, iContent); }
    }
}
