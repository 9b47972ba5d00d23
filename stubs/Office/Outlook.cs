// Stand-in for Microsoft.Office.Interop.Outlook (Outlook's object model): the interfaces, enums and
// event delegates the add-in uses, named and shaped as in Outlook's interop assembly (optional COM
// parameters have defaults). InMemory/ holds the Outlook that implements them.
using System;
using System.Collections;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType { olMailItem = 0, olAppointmentItem = 1, olContactItem = 2 }

    public enum OlDefaultFolders
    {
        olFolderDeletedItems = 3, olFolderOutbox = 4, olFolderSentMail = 5, olFolderInbox = 6,
        olFolderCalendar = 9, olFolderContacts = 10, olFolderDrafts = 16
    }

    public enum OlAccountType { olExchange = 0, olPop3 = 2 }
    public enum OlStorageIdentifierType { olIdentifyBySubject = 2 }
    public enum OlUserPropertyType { olText = 1 }
    public enum OlSensitivity { olNormal = 0, olPrivate = 2 }
    public enum OlImportance { olImportanceLow = 0, olImportanceNormal = 1, olImportanceHigh = 2 }
    public enum OlRecurrenceState { olApptNotRecurring = 0, olApptMaster = 1 }
    public enum OlMailRecipientType { olTo = 1, olCC = 2, olBCC = 3 }

    public delegate void ApplicationEvents_11_ItemSendEventHandler(object Item, ref bool Cancel);
    public delegate void InspectorsEvents_NewInspectorEventHandler(Inspector Inspector);
    public delegate void InspectorEvents_10_CloseEventHandler();
    public delegate void ItemsEvents_ItemAddEventHandler(object Item);
    public delegate void ItemsEvents_ItemChangeEventHandler(object Item);
    public delegate void MAPIFolderEvents_12_BeforeItemMoveEventHandler(object Item, MAPIFolder MoveTo, ref bool Cancel);
    public delegate void ItemEvents_10_PropertyChangeEventHandler(string Name);

    public interface ApplicationEvents_11_Event
    {
        /// <summary>Raised before a mail is sent; Cancel keeps it unsent.</summary>
        event ApplicationEvents_11_ItemSendEventHandler ItemSend;
    }

    public interface Application : ApplicationEvents_11_Event
    {
        NameSpace Session { get; }
        Inspectors Inspectors { get; }
        /// <summary>The main window, or null when none is open.</summary>
        Explorer ActiveExplorer();
        object CreateItem(OlItemType ItemType);
    }

    public interface NameSpace
    {
        Accounts Accounts { get; }
        /// <summary>Throws COMException 0x8004010F for an unknown id.</summary>
        MAPIFolder GetFolderFromID(string EntryIDFolder, object EntryIDStore = null);
        /// <summary>Throws COMException 0x8004010F for an unknown id.</summary>
        object GetItemFromID(string EntryIDItem, object EntryIDStore = null);
        MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType);
    }

    public interface Accounts : IEnumerable
    {
        int Count { get; }
    }

    public interface Account
    {
        string DisplayName { get; }
        OlAccountType AccountType { get; }
        Store DeliveryStore { get; }
    }

    public interface Store
    {
        bool IsCachedExchange { get; }
        MAPIFolder GetRootFolder();
        MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType);
    }

    public interface MAPIFolder
    {
        string EntryID { get; }
        string Name { get; }
        string StoreID { get; }
        Store Store { get; }
        OlItemType DefaultItemType { get; }
        /// <summary>Every read gives a new view with its own sort and Find/FindNext state.</summary>
        Items Items { get; }
        Folders Folders { get; }
        /// <summary>The folder's hidden storage item with that subject, made on first use.</summary>
        StorageItem GetStorage(string StorageIdentifier, OlStorageIdentifierType StorageIdentifierType);
    }

    public interface MAPIFolderEvents_12_Event
    {
        /// <summary>Raised before an item leaves the folder; MoveTo is null for a permanent delete.</summary>
        event MAPIFolderEvents_12_BeforeItemMoveEventHandler BeforeItemMove;
    }

    public interface Folder : MAPIFolder, MAPIFolderEvents_12_Event { }

    public interface Folders : IEnumerable
    {
        int Count { get; }
        /// <summary>Type is an OlDefaultFolders value (the kind of items it holds); missing: the parent's kind.</summary>
        MAPIFolder Add(string Name, object Type = null);
    }

    public interface ItemsEvents_Event
    {
        /// <summary>Raised after an item is saved into (or moved into) the folder.</summary>
        event ItemsEvents_ItemAddEventHandler ItemAdd;
        /// <summary>Raised after a changed item of the folder is saved.</summary>
        event ItemsEvents_ItemChangeEventHandler ItemChange;
    }

    public interface Items : IEnumerable, ItemsEvents_Event
    {
        int Count { get; }
        bool IncludeRecurrences { get; set; }
        void Sort(string Property, object Descending = null);
        /// <summary>The first item (in sort order) matching the filter, or null.</summary>
        object Find(string Filter);
        /// <summary>The next item matching the last Find's filter, or null.</summary>
        object FindNext();
        /// <summary>A new unsaved item of that OlItemType (missing: the folder's kind) in this folder.</summary>
        object Add(object Type = null);
    }

    public interface UserProperties
    {
        /// <summary>The property with that name, or null.</summary>
        UserProperty Find(string Name, object Custom = null);
        UserProperty Add(string Name, OlUserPropertyType Type, object AddToFolderFields = null, object DisplayFormat = null);
    }

    public interface UserProperty
    {
        object Value { get; set; }
        void Delete();
    }

    public interface StorageItem
    {
        UserProperties UserProperties { get; }
        void Save();
    }

    public interface ItemEvents_10_Event
    {
        /// <summary>Raised with the property's name when a property of the item changes.</summary>
        event ItemEvents_10_PropertyChangeEventHandler PropertyChange;
    }

    public interface AppointmentItem
    {
        string EntryID { get; }
        bool Saved { get; }
        DateTime LastModificationTime { get; }
        UserProperties UserProperties { get; }
        string Subject { get; set; }
        string Body { get; set; }
        string Location { get; set; }
        DateTime Start { get; set; }
        DateTime End { get; set; }
        OlImportance Importance { get; set; }
        OlSensitivity Sensitivity { get; set; }
        OlRecurrenceState RecurrenceState { get; }
        void Save();
        void Delete();
    }

    public interface MailItem : ItemEvents_10_Event
    {
        string EntryID { get; }
        bool Saved { get; }
        UserProperties UserProperties { get; }
        string Subject { get; set; }
        string Body { get; set; }
        string To { get; }
        string CC { get; }
        string SenderEmailAddress { get; }
        DateTime SentOn { get; }
        Recipients Recipients { get; }
        Attachments Attachments { get; }
        void Save();
        void Delete();
        void Send();
    }

    public interface ContactItem
    {
        string EntryID { get; }
        UserProperties UserProperties { get; }
        string FirstName { get; set; }
        string LastName { get; set; }
        string Email1Address { get; set; }
        /// <summary>"Full Name (address)", made from the name and Email1Address.</summary>
        string Email1DisplayName { get; }
        string MobileTelephoneNumber { get; set; }
        void Save();
        void Delete();
    }

    public interface Recipients : IEnumerable
    {
        int Count { get; }
        /// <summary>A To recipient; an SMTP address (with '@') is resolved at once.</summary>
        Recipient Add(string Name);
    }

    public interface Recipient
    {
        string Name { get; }
        string Address { get; }
        bool Resolved { get; }
        /// <summary>An OlMailRecipientType value.</summary>
        int Type { get; set; }
        PropertyAccessor PropertyAccessor { get; }
    }

    public interface PropertyAccessor
    {
        object GetProperty(string SchemaName);
    }

    public interface Attachments : IEnumerable
    {
        int Count { get; }
        /// <summary>1-based.</summary>
        Attachment this[object Index] { get; }
        /// <summary>Source is the path of the file to attach.</summary>
        Attachment Add(object Source, object Type = null, object Position = null, object DisplayName = null);
    }

    public interface Attachment
    {
        int Index { get; }
        string FileName { get; }
        string DisplayName { get; }
        int Size { get; }
        void SaveAsFile(string Path);
    }

    public interface Explorer
    {
        Selection Selection { get; }
    }

    public interface Selection : IEnumerable
    {
        int Count { get; }
        /// <summary>1-based.</summary>
        object this[object Index] { get; }
    }

    public interface InspectorEvents_10_Event
    {
        event InspectorEvents_10_CloseEventHandler Close;
    }

    public interface Inspector : InspectorEvents_10_Event
    {
        object CurrentItem { get; }
    }

    public interface InspectorsEvents_Event
    {
        event InspectorsEvents_NewInspectorEventHandler NewInspector;
    }

    public interface Inspectors : IEnumerable, InspectorsEvents_Event
    {
        int Count { get; }
    }
}
