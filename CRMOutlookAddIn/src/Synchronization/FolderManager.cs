/*
 * Maps Outlook folders to CRM bindings and watches the active calendar. Initialize stores the
 * Outlook session. SetFolders then resolves the contact, calendar and delete folders from saved
 * entry IDs and checks that the calendar is bound to the configured CRM URL and user. After that,
 * StartHooks turns calendar adds, saved changes and moves into the delete folder into OutlookHook
 * entries for TaskManager. A binding is a CrmUrl and UserId pair kept per folder: in a hidden
 * storage item on cached Exchange stores, and in the CalendarFolderData JSON file under AppData
 * elsewhere.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Office.Interop.Outlook;
using DorreNex.priroto.DataObjects;
using CRMOutlookAddIn.Utilities;
using CRMOutlookAddIn.Interface;
using Newtonsoft.Json;
using SharpRaven.Data;

namespace CRMOutlookAddIn.Synchronization
{
    /// <summary>
    /// Node of a folder picker tree, with an account at the root and calendar folders as children.
    /// GetActiveFolders adds every calendar it finds directly under the account node, so in that
    /// use the tree is one level deep.
    /// </summary>
    public class OutlookFolder
    {
        protected List<OutlookFolder> Childs = new List<OutlookFolder>();
        public string ContactFolderId;
        public string DeleteFolderId;

        public OutlookFolder()
        {
        }

        public bool Binded { get; set; }
        public string Account { get; set; }
        public string FolderName { get; set; }
        public string EntryID { get; set; }

        public void AddChild(OutlookFolder child)
        {
            Childs.Add(child);
        }

        /// <summary>
        /// Flattens the subtree depth first, excluding this node, and lists each child before that
        /// child's own children.
        /// </summary>
        public List<OutlookFolder> GetAllChilds()
        {
            List<OutlookFolder> results = new List<OutlookFolder>();
            EnumerateFolders(this, ref results);
            return results;
        }

        private void EnumerateFolders(OutlookFolder folder, ref List<OutlookFolder> results)
        {
            foreach (var child in folder.Childs)
            {
                results.Add(child);
                EnumerateFolders(child, ref results);
            }
        }

        /// <summary>
        /// Copies only the three identity properties. Binded, ContactFolderId, DeleteFolderId and
        /// the children are not carried over.
        /// </summary>
        public OutlookFolder Clone()
        {
            return new OutlookFolder
            {
                Account = this.Account,
                FolderName = this.FolderName,
                EntryID = this.EntryID
            };
        }
    }

    /// <summary>
    /// Outcome of a binding check. CrmUrl and UserId hold what the folder currently stores, so a
    /// refused or failed check still shows the existing binding. Only MatchFolderBinding sets
    /// Found.
    /// </summary>
    public class BindingResult
    {
        public bool Found = false;
        public bool Success = false;
        public string CrmUrl;
        public string UserId;
    }

    public static class FolderManager
    {
        /// <summary>
        /// Prefix for the names of the user properties kept on folder storage items.
        /// </summary>
        public const string PROPERTY_PREFIX = "v700-";
        public static Folder ContactFolder;
        public static Folder CalendarFolder;
        public static MAPIFolder DeleteFolder;

        /// <summary>
        /// Kept in a static field so that the Items object whose events StartHooks subscribes to
        /// stays referenced.
        /// </summary>
        public static Items CalendarItems;
        public static string CalendarFolderId;

        private static Microsoft.Office.Interop.Outlook.Application iApplication;
        private static NameSpace iNameSpace;

        /// <summary>
        /// Must run before any member that goes through the stored session, such as SetFolders or
        /// GetActiveFolders.
        /// </summary>
        public static void Initialize(Microsoft.Office.Interop.Outlook.Application application)
        {
            iApplication = application;
            iNameSpace = application.Session;
        }

        /// <summary>
        /// Resolves the three folders from the saved entry IDs and caches the calendar's Items and
        /// entry ID. These static fields are assigned even if the binding check then fails. Returns
        /// true only when the calendar still stores exactly the configured CRM URL and user ID. Any
        /// exception, such as an entry ID that no longer resolves, gives false.
        /// </summary>
        public static bool SetFolders(Settings.Config config)
        {
            try
            {
                ContactFolder = (Folder)iNameSpace.GetFolderFromID(config.ContactFolderId, Type.Missing);
                CalendarFolder = (Folder)iNameSpace.GetFolderFromID(config.CalendarFolderId, Type.Missing);
                DeleteFolder = iNameSpace.GetFolderFromID(config.DeleteFolderId, Type.Missing);

                CalendarItems = CalendarFolder.Items;
                CalendarFolderId = CalendarFolder.EntryID;

                var result = MatchFolderBinding(CalendarFolderId, config.CrmUrl, config.UserId.ToString());
                if (result.Success)
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Returns an empty string instead of throwing when the entry ID cannot be resolved.
        /// </summary>
        public static string GetFolderName(string entryId)
        {
            try
            {
                return iNameSpace.GetFolderFromID(entryId).Name;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Pushes calendar adds, changes and deletes to the CRM. Runs on every login, so the
        /// handlers are removed before they are added; with no calendar set there is nothing to
        /// follow.
        /// </summary>
        public static void StartHooks()
        {
            if (CalendarItems == null) { return; }

            CalendarItems.ItemAdd -= CaledarItem_Add;
            CalendarItems.ItemAdd += CaledarItem_Add;
            CalendarItems.ItemChange -= CalendarItem_Change;
            CalendarItems.ItemChange += CalendarItem_Change;
            CalendarFolder.BeforeItemMove -= CalendarItem_move;
            CalendarFolder.BeforeItemMove += CalendarItem_move;
        }

        private static void CaledarItem_Add(object item)
        {
            SetHook(item as AppointmentItem, false);
        }

        /// <summary>
        /// Only saved items queue a hook, so change events fired while an item still has unsaved
        /// edits are skipped.
        /// </summary>
        private static void CalendarItem_Change(object item)
        {
            AppointmentItem appointmentItem = item as AppointmentItem;
            if (appointmentItem.Saved)
            {
                SetHook(appointmentItem, false);
            }
        }

        /// <summary>
        /// Folders are compared by entry ID. Only a move whose target is the configured delete
        /// folder queues a hook, and that hook is marked as a delete. Other moves and a null target
        /// queue nothing. Cancel is never set, so the move always goes ahead.
        /// </summary>
        private static void CalendarItem_move(object item, MAPIFolder MoveTo, ref bool Cancel)
        {
            AppointmentItem appointment = item as AppointmentItem;
            bool delete = (MoveTo != null && MoveTo.EntryID == DeleteFolder.EntryID);
            if (delete)
            {
                SetHook(appointment, delete);
            }
        }

        /// <summary>
        /// Queues an OutlookHook for TaskManager with an expiry five seconds from now, carrying the
        /// item's index and start time. For a delete, it also carries the CRM ID read from the
        /// item's user properties, while adds and changes leave Delete unset. Items that are not
        /// appointments arrive as null and are ignored.
        /// </summary>
        private static void SetHook(AppointmentItem appointment, bool delete)
        {
            if (appointment != null && appointment.UserProperties != null)
            {
                OutlookHook hook = new OutlookHook();
                DateTime hookExireDateTime = DateTime.Now.AddSeconds(5);
                hook.OutlookIndex = BuildIndex(appointment);
                hook.Start = appointment.Start;
                if (delete)
                {
                    hook.Delete = Utility.GetProperty(appointment.UserProperties, ItemProperty.CrmId);
                }
                TaskManager.SetOutlookHook(hookExireDateTime, hook);
            }
        }

        /// <summary>
        /// Builds one entry per Outlook account holding four things: the root of its delivery
        /// store, every calendar folder below it, the store's default contacts folder, and a
        /// deleted-items folder. Exchange accounts use the deleted items of their own store, and
        /// other accounts use the session's default deleted items.
        /// </summary>
        public static List<OutlookFolder> GetActiveFolders()
        {
            List<OutlookFolder> FolderList = new List<OutlookFolder>();
            
            foreach (Microsoft.Office.Interop.Outlook.Account item in iApplication.Session.Accounts)
            {
                Folder folder = item.DeliveryStore.GetRootFolder() as Folder;
                OutlookFolder outlookFolder = new OutlookFolder
                {
                    Account = item.DisplayName,
                    EntryID = folder.EntryID,
                    FolderName = folder.Name
                };
                EnumerateFolders(folder, OlItemType.olAppointmentItem, outlookFolder);

                var contactFolder = item.DeliveryStore.GetDefaultFolder(OlDefaultFolders.olFolderContacts);
                MAPIFolder deleteFolder = null;
                if (item.AccountType == OlAccountType.olExchange)
                {
                    deleteFolder = item.DeliveryStore.GetDefaultFolder(OlDefaultFolders.olFolderDeletedItems);
                }
                else
                {
                    deleteFolder = iApplication.Session.GetDefaultFolder(OlDefaultFolders.olFolderDeletedItems);
                }
                outlookFolder.ContactFolderId = contactFolder.EntryID;
                outlookFolder.DeleteFolderId = deleteFolder.EntryID;

                FolderList.Add(outlookFolder);
            }
            
            return FolderList;
        }

        /// <summary>
        /// Walks every descendant at any depth, recursing into all children and not just calendars,
        /// so a calendar under a mail folder is still found. Each match is added flat to the
        /// account node. A folder counts as bound when either CrmUrl or UserId is non-empty. On
        /// stores backed by the JSON file, each of those two lookups reloads the file.
        /// </summary>
        private static void EnumerateFolders(Folder folder, OlItemType itemType, OutlookFolder outlookFolder)
        {
            Folders folders = folder.Folders;
            if (folders.Count > 0)
            {
                foreach (Folder child in folders)
                {
                    if (child.DefaultItemType == itemType)
                    {
                        string crmUrl = GetProperty(child, FolderProperty.CrmUrl);
                        string userId = GetProperty(child, FolderProperty.UserId);

                        bool binded = false;
                        if (!string.IsNullOrEmpty(crmUrl))
                        {
                            binded = true;
                        }

                        if (!string.IsNullOrEmpty(userId))
                        {
                            binded = true;
                        }

                        OutlookFolder item = new OutlookFolder
                        {
                            EntryID = child.EntryID,
                            FolderName = child.Name,
                            Binded = binded
                        };
                        outlookFolder.AddChild(item);
                    }
                    EnumerateFolders(child, itemType, outlookFolder);
                }
            }
        }

        /// <summary>
        /// Key for an appointment: its entry ID, then the separator, then the active calendar's
        /// entry ID. The second part is not the ID of the folder the item actually sits in. Entry
        /// IDs longer than 250 characters are cut to their first 250, so a 300-character ID keeps
        /// characters 0 to 249. Throws until SetFolders has set CalendarFolderId.
        /// </summary>
        public static string BuildIndex(AppointmentItem item)
        {
            if (FolderManager.CalendarFolderId == null) throw new CustomException(false, "Active Folder ID is null");

            string id = item.EntryID;
            if (id.Length > 250)
            {
                id = id.Substring(0, 250);
            }

            return string.Format("{0}|##|{1}", id, FolderManager.CalendarFolderId);
        }

        /// <summary>
        /// Splits at the separator with empty parts dropped and accepts exactly two parts. "A|##|B"
        /// gives ["A", "B"], while "A|##|" gives a single part and so returns null.
        /// </summary>
        private static string[] ParseOutlookIndex(string outlookIndex)
        {
            string[] result = outlookIndex.Split(new string[] { "|##|" }, StringSplitOptions.RemoveEmptyEntries);
            if (result.Length != 2) return null;
            return result;
        }

        /// <summary>
        /// Claims a folder for a CRM URL and user. An existing non-empty value that differs refuses
        /// the claim and returns Success false with the stored values, while empty values count as
        /// free. For example, a folder holding user "5" refuses user 7 but accepts user 5 again. On
        /// acceptance, both values are written. Any exception returns Success false.
        /// </summary>
        public static BindingResult SetFolderBinding(string folderId, string crmUrl, int userId)
        {
            BindingResult binding = new BindingResult();
            try
            {
                MAPIFolder folder = iNameSpace.GetFolderFromID(folderId);
                binding.CrmUrl = GetProperty(folder, FolderProperty.CrmUrl);
                binding.UserId = GetProperty(folder, FolderProperty.UserId);

                if (!string.IsNullOrEmpty(binding.CrmUrl))
                {
                    if (binding.CrmUrl != crmUrl)
                    {
                        return binding;
                    }
                }

                if (!string.IsNullOrEmpty(binding.UserId))
                {
                    if (binding.UserId != userId.ToString())
                    {
                        return binding;
                    }
                }

                SetProperty(folder, FolderProperty.CrmUrl, crmUrl);
                SetProperty(folder, FolderProperty.UserId, userId);

                binding.Success = true;
                return binding;
            }
            catch
            {
                return binding;
            }
        }

        /// <summary>
        /// Writes null for both values, which SetProperty stores as empty strings, so the folder
        /// reads as unbound afterwards.
        /// </summary>
        public static bool ResetFolderBinding(string folderId)
        {
            try
            {
                MAPIFolder folder = iNameSpace.GetFolderFromID(folderId);
                SetProperty(folder, FolderProperty.CrmUrl, null);
                SetProperty(folder, FolderProperty.UserId, null);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Found becomes true once the folder resolves. Success needs both stored strings to equal
        /// the arguments exactly. An unbound folder reads as empty strings, so it matches empty
        /// arguments but not null ones.
        /// </summary>
        public static BindingResult MatchFolderBinding(string folderId, string crmUrl, string userId)
        {
            BindingResult result = new BindingResult();
            try
            {
                MAPIFolder folder = iNameSpace.GetFolderFromID(folderId);
                result.Found = true;

                result.CrmUrl = GetProperty(folder, FolderProperty.CrmUrl);
                result.UserId = GetProperty(folder, FolderProperty.UserId);

                if (crmUrl == result.CrmUrl && userId == result.UserId)
                {
                    result.Success = true;
                }
            }
            catch
            {
                return result;
            }
            return result;
        }

        public static MAPIFolder GetFolder(string folderId)
        {
            return iNameSpace.GetFolderFromID(folderId);
        }

        /// <summary>
        /// Checks only that the calendar part of the index still resolves, without looking up the
        /// item itself. A malformed index or an unresolvable folder gives false.
        /// </summary>
        public static bool FolderExist(string outlookIndex)
        {
            try
            {
                string[] bind = ParseOutlookIndex(outlookIndex);
                if (bind == null) return false;

                MAPIFolder folder = iNameSpace.GetFolderFromID(bind[1]);
                if (folder != null)
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Sets a user property on the specified MAPIFolder.
        /// </summary>
        /// <param name="folder">MAPI folder.</param>
        /// <param name="folderProperty">A user property.</param>
        /// <param name="value">A value.</param>
        private static void SetProperty(MAPIFolder folder, FolderProperty folderProperty, object value)
        {
            // The store type picks the backing. Any store not in cached Exchange mode goes to the
            // shared JSON file, keyed by the folder's entry ID. On cached Exchange, a storage item
            // found by subject holds one text user property per value, created on first write.
            // Null is written as an empty string, and the storage item is saved at once.
            Store store = folder.Store;
            if (store.IsCachedExchange == false)
            {
                // local folder => store values in JSON file
                SaveCalendarFolderValue(folder.EntryID, folderProperty, value);
            }
            else
            {
                // remote folder => store values in FolderStorageProperties
                const string folderStorageSubject = "v700-CrmStorage";
                string folderPropertyName = PROPERTY_PREFIX + folderProperty.ToString();

                StorageItem folderStorage = folder.GetStorage(folderStorageSubject, OlStorageIdentifierType.olIdentifyBySubject);
                UserProperty property = folderStorage.UserProperties.Find(folderPropertyName);
                if (property == null)
                {
                    property = folderStorage.UserProperties.Add(folderPropertyName, OlUserPropertyType.olText);
                }
                property.Value = value == null ? string.Empty : value.ToString();
                folderStorage.Save();
            }
        }

        /// <summary>
        /// Reads from the same backing that SetProperty writes to, chosen by the same store test. A
        /// missing property on a storage item reads as an empty string, so unbound folders look the
        /// same on both backings.
        /// </summary>
        private static string GetProperty(MAPIFolder folder, FolderProperty folderProperty)
        {
            Store store = folder.Store;
            if (store.IsCachedExchange == false)
            {
                // local folder => read values from JSON file
                return LoadCalendarFolderValue(folder.EntryID, folderProperty);
            }
            else
            {
                // remote folder => read values from FolderStorageProperties
                const string folderStorageSubject = "v700-CrmStorage";
                string folderPropertyName = PROPERTY_PREFIX + folderProperty.ToString();

                StorageItem folderStorage = folder.GetStorage(folderStorageSubject, OlStorageIdentifierType.olIdentifyBySubject);
                UserProperty property = folderStorage.UserProperties.Find(folderPropertyName);
                if (property != null)
                {
                    return (string)property.Value;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Resolves the folder only to get its store ID, then looks the item up in that store and
        /// casts it to T. COM errors other than code -2147221233, and invalid arguments, are
        /// reported to Sentry under the message "GetAppointments". All of these cases return
        /// default(T).
        /// </summary>
        public static T FindItem<T>(string entryId, string folderId)
        {
            try
            {
                MAPIFolder folder = iNameSpace.GetFolderFromID(folderId);
                var item = iNameSpace.GetItemFromID(entryId, folder.StoreID);
                if (item != null)
                {
                    return (T)item;
                }
            }
            catch (System.Runtime.InteropServices.COMException ce)
            {
                if (ce.ErrorCode != -2147221233)
                {
                    SentryManager.Send(new SentryEvent(ce) { Message = new SentryMessage("GetAppointments") });
                }
            }
            catch (ArgumentException ae) // Parameter values are not valid
            {
                SentryManager.Send(new SentryEvent(ae) { Message = new SentryMessage("GetAppointments") });
            }

            return default(T);
        }

        /// <summary>
        /// Splits the index back into entry ID and folder ID. A malformed index returns default(T)
        /// without calling Outlook.
        /// </summary>
        public static T FindItem<T>(string outlookIndex)
        {
            string[] entryData = ParseOutlookIndex(outlookIndex);
            if (entryData == null) return default(T);
            return FindItem<T>(entryData[0], entryData[1]);
        }

        #region Calendar Folder Data

        /// <summary>
        /// A read, change and write of the whole file. Each write rereads the file first, so the
        /// entries of other folders are kept. Null becomes an empty string.
        /// </summary>
        public static void SaveCalendarFolderValue(string entryId, FolderProperty folderProperty, object value)
        {
            string strValue = value == null ? string.Empty : value.ToString();

            var calendarFolderData = LoadCalendarFolderData();
            calendarFolderData.SaveValue(entryId, folderProperty, strValue);
            SaveCalendarFolderData(calendarFolderData);
        }

        /// <summary>
        /// Rereads the file on every call. An unknown entry ID gives an empty string, and the
        /// placeholder entry that GetValue adds is not written back.
        /// </summary>
        public static string LoadCalendarFolderValue(string entryId, FolderProperty folderProperty)
        {
            var calendarFolderData = LoadCalendarFolderData();
            return calendarFolderData.GetValue(entryId, folderProperty);
        }

        /// <summary>
        /// Creates AppData if needed, then overwrites CalendarFolderData with indented JSON holding
        /// every folder's entry.
        /// </summary>
        private static void SaveCalendarFolderData(CalendarFolderData data)
        {
            string appDataFolder = Settings.Default.AppData;
            string dataFilePath = Path.Combine(appDataFolder, "CalendarFolderData");
            if (!Directory.Exists(appDataFolder))
            {
                Directory.CreateDirectory(appDataFolder);
            }

            string value = JsonConvert.SerializeObject(data, Formatting.Indented);
            File.WriteAllText(dataFilePath, value, Encoding.UTF8);
        }

        /// <summary>
        /// A missing file yields an empty set, so every folder reads as unbound.
        /// </summary>
        private static CalendarFolderData LoadCalendarFolderData()
        {
            string dataFilePath = Path.Combine(Settings.Default.AppData, "CalendarFolderData");
            if (File.Exists(dataFilePath))
            {
                return JsonConvert.DeserializeObject<CalendarFolderData>(File.ReadAllText(dataFilePath, Encoding.UTF8));
            }

            return new CalendarFolderData();
        }

        #endregion
    }

    /// <summary>
    /// Per-folder binding values keyed by folder entry ID, in the shape stored in the
    /// CalendarFolderData file.
    /// </summary>
    public class CalendarFolderData
    {
        public Dictionary<string, CalendarItemData> Calendars = new Dictionary<string, CalendarItemData>();

        /// <summary>
        /// Creates the entry on first write, then sets the one field named by folderProperty. Any
        /// other FolderProperty value changes nothing.
        /// </summary>
        public void SaveValue(string entryId, FolderProperty folderProperty, string value)
        {
            if (!Calendars.ContainsKey(entryId))
            {
                Calendars.Add(entryId, new CalendarItemData());
            }
            var data = Calendars[entryId];

            switch (folderProperty)
            {
                case FolderProperty.CrmUrl:
                    data.CrmUrl = value;
                    break;
                case FolderProperty.UserId:
                    data.UserId = value;
                    break;
            }
        }

        /// <summary>
        /// Adds an empty entry for an unknown entry ID so the indexer below cannot throw. Returns
        /// an empty string for a FolderProperty other than CrmUrl or UserId.
        /// </summary>
        public string GetValue(string entryId, FolderProperty folderProperty)
        {
            if (!Calendars.ContainsKey(entryId))
            {
                Calendars.Add(entryId, new CalendarItemData());
            }
            var data = Calendars[entryId];
            switch (folderProperty)
            {
                case FolderProperty.CrmUrl:
                    return data.CrmUrl;
                case FolderProperty.UserId:
                    return data.UserId;
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// Both fields start empty, so an entry created during a lookup reads as unbound.
    /// </summary>
    public class CalendarItemData
    {
        public string CrmUrl = "";
        public string UserId = "";
    }
}
