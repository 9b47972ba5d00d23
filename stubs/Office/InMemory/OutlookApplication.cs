// Stand-in for the Outlook program: a small Outlook held in memory that implements the interfaces of
// Microsoft.Office.Interop.Outlook (Outlook.cs) and behaves as the add-in expects of Outlook.
//
// How to build and drive it (tests, the host example):
//   var outlook = new OutlookApplication();            // one account ("outlook@localhost", POP3) whose store
//                                                      // holds Inbox, Sent Items, Deleted Items, Drafts,
//                                                      // Outbox, Calendar and Contacts, and an open explorer
//   new OutlookApplication("me@example.com", OlAccountType.olExchange, isCachedExchange: true);
//   outlook.AddAccount(smtpAddress, accountType, isCachedExchange)   // one more account with its own store
//   Application app = outlook;                         // what the add-in is given
//   app.Session.GetDefaultFolder(OlDefaultFolders.olFolderCalendar) // folders (also Store.GetDefaultFolder)
//   folder.Items.Add(OlItemType.olAppointmentItem) ... Save()      // items; app.CreateItem(olMailItem) for a mail
//   outlook.OpenInspector(item)      // opens the item's window: Inspectors.NewInspector (once per item)
//   outlook.CloseInspector(inspector) // closes it: Inspector Close
//   outlook.Send(mail) or mail.Send() // Application.ItemSend, then the mail goes to Sent Items (ItemAdd there)
//   outlook.Select(items...)         // the explorer's selection (Selection[1] is the first)
//   outlook.SetRecurrence(appointment, OlRecurrenceState.olApptMaster) // the appointment recurs (then Save)
// What Outlook does and this does too:
//   - EntryIDs are unique strings given on the first Save (and anew on a move); GetFolderFromID and
//     GetItemFromID throw COMException 0x8004010F (MAPI_E_NOT_FOUND) for an id they do not know.
//   - One object per item, folder and inspector: the same id gives the same object.
//   - Save raises ItemAdd (new item) or ItemChange (changed item; an unchanged item is not written again)
//     on the folder's Items; Move and Delete raise the folder's BeforeItemMove first (Cancel stops them);
//     Delete moves to the store's Deleted Items, and removes for good from there (MoveTo null).
//   - A setter marks the item unsaved (Saved false) and raises PropertyChange with the property's name;
//     a change of recipients raises PropertyChange("To").
//   - Items.Find/FindNext take the filters the add-in sends: [Property] comparisons joined by AND/OR
//     (dates as "MMMM dd, yyyy hh:mm tt", invariant culture; a [Name] that is no item property is looked up
//     among the user properties) and "@SQL=" DASL comparisons (=, LIKE with %) on the contact fields
//     urn:schemas:contacts:cn/email1/email2/email3. Strings compare without case.
//   - All state is guarded by one lock, so tasks on other threads may use it; events are raised outside it.
// Not done: recurrence patterns and occurrences (an appointment is olApptNotRecurring until SetRecurrence),
// message formats, real mail transport.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook.InMemory
{
    public class OutlookApplication : Application
    {
        internal readonly object Sync = new object();
        internal readonly Dictionary<string, MemFolder> FoldersById = new Dictionary<string, MemFolder>();
        internal readonly Dictionary<string, MemItem> ItemsById = new Dictionary<string, MemItem>();
        internal readonly List<MemAccount> AccountList = new List<MemAccount>();
        internal readonly List<MemInspector> OpenInspectors = new List<MemInspector>();

        private readonly MemNameSpace iSession;
        private readonly MemInspectors iInspectors;
        private readonly MemExplorer iExplorer = new MemExplorer();

        public OutlookApplication(string smtpAddress = "outlook@localhost", OlAccountType accountType = OlAccountType.olPop3, bool isCachedExchange = false)
        {
            iSession = new MemNameSpace(this);
            iInspectors = new MemInspectors(this);
            AddAccount(smtpAddress, accountType, isCachedExchange);
        }

        public event ApplicationEvents_11_ItemSendEventHandler ItemSend;

        public NameSpace Session { get { return iSession; } }
        public Inspectors Inspectors { get { return iInspectors; } }
        public Explorer ActiveExplorer() { return iExplorer; }

        public object CreateItem(OlItemType ItemType)
        {
            return NewItem(ItemType, null);
        }

        /// <summary>
        /// Adds an account whose delivery store holds the default folders.
        /// </summary>
        public Account AddAccount(string smtpAddress, OlAccountType accountType, bool isCachedExchange)
        {
            lock (Sync)
            {
                var store = new MemStore(this, smtpAddress, isCachedExchange);
                var account = new MemAccount(smtpAddress, accountType, store);
                AccountList.Add(account);
                return account;
            }
        }

        /// <summary>
        /// Opens the item's window. The first time, Inspectors.NewInspector is raised; later calls give
        /// the same inspector while it is open.
        /// </summary>
        public Inspector OpenInspector(object item)
        {
            MemInspector inspector;
            lock (Sync)
            {
                inspector = OpenInspectors.FirstOrDefault(i => i.CurrentItem == item);
                if (inspector != null) { return inspector; }
                inspector = new MemInspector(item);
                OpenInspectors.Add(inspector);
            }
            iInspectors.RaiseNewInspector(inspector);
            return inspector;
        }

        /// <summary>
        /// Closes an open item window and raises its Close event.
        /// </summary>
        public void CloseInspector(Inspector inspector)
        {
            lock (Sync)
            {
                if (!OpenInspectors.Remove((MemInspector)inspector)) { return; }
            }
            ((MemInspector)inspector).RaiseClose();
        }

        /// <summary>
        /// Sends a mail: raises ItemSend (Cancel keeps it as it is); then stamps the sender and time,
        /// closes its window and moves it into the Sent Items of its store.
        /// </summary>
        public void Send(MailItem mail)
        {
            var item = (MemMail)mail;
            bool cancel = false;
            ItemSend?.Invoke(mail, ref cancel);
            if (cancel) { return; }

            MemInspector inspector;
            MemFolder sentItems;
            lock (Sync)
            {
                MemStore store = item.Folder != null ? item.Folder.Owner : AccountList[0].Store;
                MemAccount account = AccountList.FirstOrDefault(a => a.Store == store) ?? AccountList[0];
                item.MarkSent(account.SmtpAddress, DateTime.Now);
                inspector = OpenInspectors.FirstOrDefault(i => i.CurrentItem == (object)item);
                sentItems = store.DefaultFolder(OlDefaultFolders.olFolderSentMail);
            }
            if (inspector != null) { CloseInspector(inspector); }
            lock (Sync)
            {
                Place(item, sentItems);
            }
            sentItems.RaiseItemAdd(item);
        }

        /// <summary>
        /// Sets what is selected in the explorer, in order (Selection[1] is the first).
        /// </summary>
        public void Select(params object[] items)
        {
            lock (Sync)
            {
                iExplorer.Selection = new MemSelection(items);
            }
        }

        /// <summary>
        /// Gives the appointment the recurrence state a recurrence pattern gives it in Outlook; no
        /// occurrences are made. The appointment is unsaved after it, as after any change.
        /// </summary>
        public void SetRecurrence(AppointmentItem appointment, OlRecurrenceState state)
        {
            ((MemAppointment)appointment).SetRecurrenceState(state);
        }

        internal static COMException NotFound(string id)
        {
            return new COMException("The object with id '" + id + "' could not be found.", unchecked((int)0x8004010F));
        }

        internal MemItem NewItem(OlItemType type, MemFolder folder)
        {
            MemItem item;
            switch (type)
            {
                case OlItemType.olAppointmentItem: item = new MemAppointment(this); break;
                case OlItemType.olContactItem: item = new MemContact(this); break;
                default: item = new MemMail(this); break;
            }
            item.Folder = folder;
            return item;
        }

        /// <summary>
        /// Puts the item into the folder under a new EntryID (caller holds the lock).
        /// </summary>
        private void Place(MemItem item, MemFolder folder)
        {
            if (item.Stored)
            {
                item.Folder.Contents.Remove(item);
                ItemsById.Remove(item.EntryID);
            }
            item.EntryID = Guid.NewGuid().ToString("N").ToUpperInvariant();
            item.Folder = folder;
            item.Stored = true;
            folder.Contents.Add(item);
            ItemsById.Add(item.EntryID, item);
        }

        internal void SaveItem(MemItem item)
        {
            bool added;
            MemFolder folder;
            lock (Sync)
            {
                if (item.Stored && item.Saved) { return; }
                if (item.Folder == null) { item.Folder = AccountList[0].Store.DefaultFolder(item.HomeFolder); }
                folder = item.Folder;
                added = !item.Stored;
                if (added) { Place(item, folder); }
                item.MarkSaved(DateTime.Now);
            }
            if (added) { folder.RaiseItemAdd(item); }
            else { folder.RaiseItemChange(item); }
        }

        internal object MoveItem(MemItem item, MemFolder destination)
        {
            MemFolder source;
            lock (Sync)
            {
                if (!item.Stored)
                {
                    item.Folder = destination;
                    source = null;
                }
                else
                {
                    source = item.Folder;
                }
            }
            if (source == null)
            {
                SaveItem(item);
                return item;
            }

            bool cancel = false;
            source.RaiseBeforeItemMove(item, destination, ref cancel);
            if (cancel) { return item; }
            lock (Sync)
            {
                Place(item, destination);
            }
            destination.RaiseItemAdd(item);
            return item;
        }

        internal void DeleteItem(MemItem item)
        {
            MemFolder source;
            MemFolder deletedItems;
            lock (Sync)
            {
                if (!item.Stored) { return; }
                source = item.Folder;
                deletedItems = source.Owner.DefaultFolder(OlDefaultFolders.olFolderDeletedItems);
            }
            if (source != deletedItems)
            {
                MoveItem(item, deletedItems);
                return;
            }

            bool cancel = false;
            source.RaiseBeforeItemMove(item, null, ref cancel);
            if (cancel) { return; }
            lock (Sync)
            {
                source.Contents.Remove(item);
                ItemsById.Remove(item.EntryID);
                item.Stored = false;
            }
        }
    }

    internal class MemNameSpace : NameSpace
    {
        private readonly OutlookApplication iApp;
        private readonly MemAccounts iAccounts;

        public MemNameSpace(OutlookApplication app)
        {
            iApp = app;
            iAccounts = new MemAccounts(app);
        }

        public Accounts Accounts { get { return iAccounts; } }

        public MAPIFolder GetFolderFromID(string EntryIDFolder, object EntryIDStore = null)
        {
            lock (iApp.Sync)
            {
                MemFolder folder;
                if (EntryIDFolder == null || !iApp.FoldersById.TryGetValue(EntryIDFolder, out folder)) { throw OutlookApplication.NotFound(EntryIDFolder); }
                return folder;
            }
        }

        public object GetItemFromID(string EntryIDItem, object EntryIDStore = null)
        {
            lock (iApp.Sync)
            {
                MemItem item;
                if (EntryIDItem == null || !iApp.ItemsById.TryGetValue(EntryIDItem, out item)) { throw OutlookApplication.NotFound(EntryIDItem); }
                return item;
            }
        }

        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType)
        {
            lock (iApp.Sync)
            {
                return iApp.AccountList[0].Store.DefaultFolder(FolderType);
            }
        }
    }

    internal class MemAccounts : Accounts
    {
        private readonly OutlookApplication iApp;

        public MemAccounts(OutlookApplication app) { iApp = app; }

        public int Count { get { lock (iApp.Sync) { return iApp.AccountList.Count; } } }

        public System.Collections.IEnumerator GetEnumerator()
        {
            lock (iApp.Sync) { return iApp.AccountList.ToList().GetEnumerator(); }
        }
    }

    internal class MemAccount : Account
    {
        public MemAccount(string smtpAddress, OlAccountType accountType, MemStore store)
        {
            SmtpAddress = smtpAddress;
            AccountType = accountType;
            Store = store;
        }

        internal MemStore Store { get; }
        public string DisplayName { get { return SmtpAddress; } }
        public string SmtpAddress { get; }
        public OlAccountType AccountType { get; }
        public Store DeliveryStore { get { return Store; } }
    }

    internal class MemStore : Store
    {
        private static readonly (OlDefaultFolders Kind, string Name)[] DefaultFolders =
        {
            (OlDefaultFolders.olFolderInbox, "Inbox"),
            (OlDefaultFolders.olFolderSentMail, "Sent Items"),
            (OlDefaultFolders.olFolderDeletedItems, "Deleted Items"),
            (OlDefaultFolders.olFolderDrafts, "Drafts"),
            (OlDefaultFolders.olFolderOutbox, "Outbox"),
            (OlDefaultFolders.olFolderCalendar, "Calendar"),
            (OlDefaultFolders.olFolderContacts, "Contacts"),
        };

        private readonly MemFolder iRoot;
        private readonly Dictionary<OlDefaultFolders, MemFolder> iDefaults = new Dictionary<OlDefaultFolders, MemFolder>();

        public MemStore(OutlookApplication app, string displayName, bool isCachedExchange)
        {
            IsCachedExchange = isCachedExchange;
            StoreID = Guid.NewGuid().ToString("N").ToUpperInvariant();
            iRoot = new MemFolder(app, this, displayName, OlItemType.olMailItem);
            foreach (var folder in DefaultFolders)
            {
                iDefaults.Add(folder.Kind, iRoot.AddChild(folder.Name, folder.Kind));
            }
        }

        public string StoreID { get; }
        public bool IsCachedExchange { get; }
        public MAPIFolder GetRootFolder() { return iRoot; }
        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType) { return DefaultFolder(FolderType); }

        internal MemFolder DefaultFolder(OlDefaultFolders kind) { return iDefaults[kind]; }
    }

    internal class MemExplorer : Explorer
    {
        public Selection Selection { get; set; } = new MemSelection(new object[0]);
    }

    internal class MemSelection : Selection
    {
        private readonly object[] iItems;

        public MemSelection(object[] items) { iItems = items.ToArray(); }

        public int Count { get { return iItems.Length; } }
        public object this[object Index] { get { return iItems[(int)Index - 1]; } }
        public System.Collections.IEnumerator GetEnumerator() { return iItems.GetEnumerator(); }
    }

    internal class MemInspector : Inspector
    {
        public MemInspector(object item) { CurrentItem = item; }

        public object CurrentItem { get; }
        public event InspectorEvents_10_CloseEventHandler Close;

        internal void RaiseClose() { Close?.Invoke(); }
    }

    internal class MemInspectors : Inspectors
    {
        private readonly OutlookApplication iApp;

        public MemInspectors(OutlookApplication app) { iApp = app; }

        public event InspectorsEvents_NewInspectorEventHandler NewInspector;

        public int Count { get { lock (iApp.Sync) { return iApp.OpenInspectors.Count; } } }

        public System.Collections.IEnumerator GetEnumerator()
        {
            lock (iApp.Sync) { return iApp.OpenInspectors.ToList().GetEnumerator(); }
        }

        internal void RaiseNewInspector(Inspector inspector) { NewInspector?.Invoke(inspector); }
    }
}
