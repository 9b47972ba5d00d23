// Stand-in for Outlook's folders and their item collections (part of the in-memory Outlook, see
// OutlookApplication.cs): folders with EntryIDs, child folders, hidden storage items, and Items views
// with Sort, Find/FindNext, Add and the folder events.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Outlook.InMemory
{
    internal class MemFolder : Folder
    {
        private readonly OutlookApplication iApp;
        private readonly List<MemFolder> iChildren = new List<MemFolder>();
        private readonly Dictionary<string, MemStorage> iStorages = new Dictionary<string, MemStorage>(StringComparer.OrdinalIgnoreCase);
        private readonly List<MemItems> iListeners = new List<MemItems>();

        internal readonly MemStore Owner;
        internal readonly List<MemItem> Contents = new List<MemItem>();

        /// <summary>Caller holds the lock.</summary>
        public MemFolder(OutlookApplication app, MemStore store, string name, OlItemType defaultItemType)
        {
            iApp = app;
            Owner = store;
            Name = name;
            DefaultItemType = defaultItemType;
            EntryID = Guid.NewGuid().ToString("N").ToUpperInvariant();
            app.FoldersById.Add(EntryID, this);
        }

        public event MAPIFolderEvents_12_BeforeItemMoveEventHandler BeforeItemMove;

        public string EntryID { get; }
        public string Name { get; }
        public OlItemType DefaultItemType { get; }
        public string StoreID { get { return Owner.StoreID; } }
        public Store Store { get { return Owner; } }
        public Items Items { get { return new MemItems(iApp, this); } }
        public Folders Folders { get { return new MemFolders(iApp, this, iChildren); } }

        /// <summary>
        /// StorageIdentifierType is ignored and every identifier is used as a key: one not yet
        /// known makes a new storage item, even when it is given as an EntryID, where Outlook
        /// raises an error for an EntryID it cannot find.
        /// </summary>
        public StorageItem GetStorage(string StorageIdentifier, OlStorageIdentifierType StorageIdentifierType)
        {
            lock (iApp.Sync)
            {
                MemStorage storage;
                if (!iStorages.TryGetValue(StorageIdentifier, out storage))
                {
                    storage = new MemStorage(iApp);
                    iStorages.Add(StorageIdentifier, storage);
                }
                return storage;
            }
        }

        /// <summary>Caller holds the lock.</summary>
        internal MemFolder AddChild(string name, OlDefaultFolders kind)
        {
            OlItemType type = kind == OlDefaultFolders.olFolderCalendar ? OlItemType.olAppointmentItem
                : kind == OlDefaultFolders.olFolderContacts ? OlItemType.olContactItem
                : OlItemType.olMailItem;
            var child = new MemFolder(iApp, Owner, name, type);
            iChildren.Add(child);
            return child;
        }

        internal void Listen(MemItems items)
        {
            lock (iApp.Sync)
            {
                if (!iListeners.Contains(items)) { iListeners.Add(items); }
            }
        }

        internal void RaiseItemAdd(MemItem item)
        {
            foreach (MemItems items in Listeners()) { items.RaiseItemAdd(item); }
        }

        internal void RaiseItemChange(MemItem item)
        {
            foreach (MemItems items in Listeners()) { items.RaiseItemChange(item); }
        }

        internal void RaiseBeforeItemMove(MemItem item, MemFolder moveTo, ref bool cancel)
        {
            BeforeItemMove?.Invoke(item, moveTo, ref cancel);
        }

        private MemItems[] Listeners()
        {
            lock (iApp.Sync) { return iListeners.ToArray(); }
        }
    }

    internal class MemFolders : Folders
    {
        private readonly OutlookApplication iApp;
        private readonly MemFolder iParent;
        private readonly List<MemFolder> iChildren;

        public MemFolders(OutlookApplication app, MemFolder parent, List<MemFolder> children)
        {
            iApp = app;
            iParent = parent;
            iChildren = children;
        }

        public int Count { get { lock (iApp.Sync) { return iChildren.Count; } } }

        public MAPIFolder Add(string Name, object Type = null)
        {
            lock (iApp.Sync)
            {
                OlDefaultFolders kind = Type is OlDefaultFolders given ? given
                    : iParent.DefaultItemType == OlItemType.olAppointmentItem ? OlDefaultFolders.olFolderCalendar
                    : iParent.DefaultItemType == OlItemType.olContactItem ? OlDefaultFolders.olFolderContacts
                    : OlDefaultFolders.olFolderInbox;
                // There is no check for a child folder of the same name, so a second Add with that
                // name makes another folder; Outlook raises an error instead.
                return iParent.AddChild(Name, kind);
            }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            lock (iApp.Sync) { return iChildren.ToList().GetEnumerator(); }
        }
    }

    /// <summary>
    /// One view of a folder's items, with its own sort order and Find/FindNext position.
    /// </summary>
    internal class MemItems : Items
    {
        private readonly OutlookApplication iApp;
        private readonly MemFolder iFolder;
        private string iSortProperty;
        private bool iDescending;
        private List<MemItem> iFound;
        private int iNext;
        private ItemsEvents_ItemAddEventHandler iItemAdd;
        private ItemsEvents_ItemChangeEventHandler iItemChange;

        public MemItems(OutlookApplication app, MemFolder folder)
        {
            iApp = app;
            iFolder = folder;
        }

        public event ItemsEvents_ItemAddEventHandler ItemAdd
        {
            add { iItemAdd += value; iFolder.Listen(this); }
            remove { iItemAdd -= value; }
        }

        public event ItemsEvents_ItemChangeEventHandler ItemChange
        {
            add { iItemChange += value; iFolder.Listen(this); }
            remove { iItemChange -= value; }
        }

        public int Count { get { lock (iApp.Sync) { return iFolder.Contents.Count; } } }

        /// <summary>Kept only: no appointment here recurs.</summary>
        public bool IncludeRecurrences { get; set; }

        public void Sort(string Property, object Descending = null)
        {
            iSortProperty = Property;
            iDescending = Descending is bool descending && descending;
        }

        public object Find(string Filter)
        {
            Func<MemItem, bool> match = InMemory.Filter.Parse(Filter);
            lock (iApp.Sync)
            {
                iFound = Sorted().Where(match).ToList();
            }
            iNext = 0;
            return FindNext();
        }

        public object FindNext()
        {
            if (iFound == null) { return null; }
            lock (iApp.Sync)
            {
                // Matches deleted or moved away since Find are passed over.
                while (iNext < iFound.Count)
                {
                    MemItem item = iFound[iNext++];
                    if (item.Stored && item.Folder == iFolder) { return item; }
                }
                return null;
            }
        }

        public object Add(object Type = null)
        {
            OlItemType type = Type is OlItemType given ? given : iFolder.DefaultItemType;
            return iApp.NewItem(type, iFolder);
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            lock (iApp.Sync) { return Sorted().GetEnumerator(); }
        }

        internal void RaiseItemAdd(MemItem item) { iItemAdd?.Invoke(item); }
        internal void RaiseItemChange(MemItem item) { iItemChange?.Invoke(item); }

        /// <summary>Caller holds the lock.</summary>
        private List<MemItem> Sorted()
        {
            if (iSortProperty == null) { return iFolder.Contents.ToList(); }
            Func<MemItem, object> key = item => InMemory.Filter.Value(item, iSortProperty);
            return (iDescending ? iFolder.Contents.OrderByDescending(key) : iFolder.Contents.OrderBy(key)).ToList();
        }
    }
}
