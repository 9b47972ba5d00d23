/*
 * Connects Outlook with the CRM for calendar sync and mail logging. It keeps one OutlookWindow per
 * opened item inspector in a list guarded by WindowLock, and when a tracked mail is sent it tags
 * that mail with CRM link data. It reads non-recurring appointments and contacts from Outlook
 * folders and builds CRM calendar items together with their related accounts, contacts, projects,
 * potentials and quotes. Initialize must run first, because it stores the Application and fills
 * the per-module field lists that the CRM relation queries select and copy. Comparison helpers
 * decide which side wins by modification time and detect items already linked on either side.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Threading;
using System.Linq;
using System.Xml.Linq;
using System.ComponentModel;
using Microsoft.Office.Tools.Outlook;
using Office = Microsoft.Office.Core;
using System.Windows.Input;
using SharpRaven.Data;

using Microsoft.Office.Interop.Outlook;
using CRMOutlookAddIn.Controls;
using CRMOutlookAddIn.Search.Items;
using CRMOutlookAddIn.Utilities;

namespace CRMOutlookAddIn.Synchronization
{
    public static partial class OutlookManager
    {
        // Main Outlook Application Object
        public static Microsoft.Office.Interop.Outlook.Application Application = null;

        // Controls Component
        public static OutlookStatus Status = new OutlookStatus();

        // Main Inspector Object
        static Microsoft.Office.Interop.Outlook.Inspectors iInspectors;

        // Helper Specific Lists
        static List<OutlookWindow> iOpenWindows = new List<OutlookWindow>();
        /// <summary>
        /// Counter for inspector windows; NewInspector increments it before use, so the first popup
        /// gets index 2.
        /// </summary>
        static int iWindowIndex = 1;

        // Lock
        static object WindowLock = new object();

        // Dictionary Fields
        static List<string> iAccountFields = new List<string>();
        /// <summary>
        /// Field names per CRM module, filled by Initialize from each data class's SaveFields;
        /// GetCalendarsProjects and GetCalendarsRelations both select these columns and copy them
        /// into DefaultItem fields.
        /// </summary>
        static List<string> iContactFields = new List<string>();
        static List<string> iProjectFields = new List<string>();
        static List<string> iPotentialFields = new List<string>();
        static List<string> iQuoteFields = new List<string>();

        /// <summary>
        /// Initialize the OutlookManager CLass
        /// </summary>
        /// <param name="application">Origin Outlook App</param>
        public static void Initialize(Microsoft.Office.Interop.Outlook.Application application)
        {
            // Stored before StartListener runs, so anything the listener sets up can already reach
            // the Application.
            Application = application;
            StartListener();

            // Each list is replaced as a whole, so until Initialize runs the relation queries see
            // empty field lists.
            iAccountFields = new AccountData().SaveFields;
            iContactFields = new ContactData().SaveFields;
            iProjectFields = new ProjectData().SaveFields;
            iPotentialFields = new PotentialData().SaveFields;
            iQuoteFields = new QuoteData().SaveFields;

            Console.WriteLine("OutlookManager Initialized");
        }

        #region Windows

        // Creates new window when outlook creates a new item window
        private static void NewInspector(Inspector inspector)
        {
            // The window list is shared with RefreshWindows and the lookup methods, so every
            // access takes WindowLock.
            lock (WindowLock)
            {
                iWindowIndex++;
                OutlookWindow window = new OutlookWindow("PopUp", iWindowIndex);
                // The window is initialized before it is added, so lookups never return a window
                // that has no inspector attached.
                window.Initialize(inspector);
                iOpenWindows.Add(window);
                Console.WriteLine("Added Window:{0}, Count:{1}", iWindowIndex, iOpenWindows.Count);
            }
        }

        /// <summary>
        /// Send handler: for a mail whose open window has AddMail set, it stores a JSON record of
        /// the GUID, subject, selected addresses and first linked CRM ids in a user property, then
        /// queues a task under that GUID; cancel is never set, so the send always goes ahead.
        /// </summary>
        private static void OutlookMailItem_Send(object item, ref bool cancel)
        {
            if (item is MailItem)
            {
                try
                {
                    MailItem mailItem = (MailItem)item;

                    ContactInfo contactInfo = GetContactInfo(mailItem);
                    // A mail with no tracked window, or one where the user did not ask to log it,
                    // is sent without any CRM data.
                    if (contactInfo == null || !contactInfo.AddMail) { return; }

                    string guid = EmailManager.GetEmailGUID();
                    List<string> emails = contactInfo.GetSelectedEmails();
                    EmailData emailData = new EmailData();
                    emailData.GUID = guid;
                    emailData.Subject = mailItem.Subject;
                    emailData.Emails = emails;
                    emailData.AttachMail = contactInfo.AttachMail;

                    // Only the first linked record of each kind is kept; its crmid is parsed to an
                    // int, and if the list has no items the field is left unset.
                    var projectList = SyncItem.GetCrmProjects(mailItem.UserProperties);
                    if (projectList.Count > 0)
                    {
                        emailData.Projects = projectList.FirstOrDefault() != null ? 
                            int.Parse(projectList.FirstOrDefault().Fields["crmid"]) : 0;
                    }

                    var quoteList = SyncItem.GetCrmQuotes(mailItem.UserProperties);
                    if (quoteList.Count > 0)
                    {
                        emailData.Quotes = quoteList.FirstOrDefault() != null ?
                            int.Parse(quoteList.FirstOrDefault().Fields["crmid"]) : 0;
                    }

                    var potentialList = SyncItem.GetCrmPotentials(mailItem.UserProperties);
                    if (potentialList.Count > 0)
                    {
                        emailData.Potentials = potentialList.FirstOrDefault() != null ?
                            int.Parse(potentialList.FirstOrDefault().Fields["crmid"]) : 0;
                    }

                    // The JSON is written into the mail's own user properties before the task is
                    // queued, so the task can later read it back by GUID.
                    string json = Newtonsoft.Json.JsonConvert.SerializeObject(emailData);
                    Utility.SetProperty(mailItem.UserProperties, ItemProperty.EmailItemJSON, json);

                    EmailManager.AddMailTask(guid);
                }
                catch (System.Exception e)
                {
                    // Any failure is reported to Sentry and swallowed, so a logging error never
                    // blocks the send.
                    SentryManager.Send(new SentryEvent(e) { Message = new SentryMessage("Mail add to manager error") });
                }
            }
        }
        
        // Refersh window list
        public static void RefreshWindows()
        {
            lock (WindowLock)
            {
                // Closed windows are collected first and removed in a second pass, because
                // removing from a List while enumerating it with foreach throws.
                List<OutlookWindow> removeWindows = new List<OutlookWindow>();
                foreach (OutlookWindow window in iOpenWindows)
                {
                    if (window.Remove) { removeWindows.Add(window); }
                }

                foreach (OutlookWindow window in removeWindows)
                {
                    iOpenWindows.Remove(window);
                    Console.WriteLine("Removed Window:{0}, Count:{1}", window.WindowIndex, iOpenWindows.Count);
                }
            }
        }

        // Returns Contact menu
        public static ContactInfo GetContactInfo(MailItem mailItem)
        {
            lock (WindowLock)
            {
                foreach (OutlookWindow window in iOpenWindows)
                {
                    // Matches by the window's Mail reference, so it only finds mails opened in a
                    // tracked inspector.
                    if (window.Mail == mailItem)
                    {
                        return window.ContactInfo;
                    }
                }
                return null;
            }
        }

        // Returns OutlookWindow for inspector object
        public static OutlookWindow GetWindow(object window)
        {
            lock (WindowLock)
            {
                foreach (OutlookWindow item in iOpenWindows)
                {
                    if (item.Inspector == window)
                    {
                        return item;
                    }
                }
                return null;
            }
        }

        // Returns inspector window index
        public static int GetWindowIndex(object window)
        {
            lock (WindowLock)
            {
                foreach (OutlookWindow item in iOpenWindows)
                {
                    if (item.Inspector == window)
                    {
                        return item.WindowIndex;
                    }
                }
                // 0 means no tracked window, since NewInspector never hands out index 0.
                return 0;
            }
        }
        #endregion

        #region Outlook Items

        // Main get outlook function, gets all requested elements 
        public static List<OutlookItem> GetOutlookItems(ItemsArgs args)
        {
            var returnItems = new List<OutlookItem>();
            // Only appointments are handled; every other item type returns an empty list.
            if (args.ItemType == ItemType.Appointment)
            {
                GetAppointments(returnItems, args);
                Console.WriteLine("GetOutlookItems => Found {0} {1}", returnItems.Count, args.ItemType);
            }
            return returnItems;
        }

        // Specific function called for appointments and tasks
        private static void GetAppointments(List<OutlookItem> returnItems, ItemsArgs args)
        {
            // With hooks, only the listed Outlook indexes are loaded, and entries flagged for
            // deletion are skipped. Without hooks, the calendar is scanned for items starting
            // between FromDay and ToDay, sorted by Start with recurrences off. In both modes
            // recurring items and those whose ActivityType is "Task" are dropped.
            if (args.Hooks != null)
            {
                foreach (var hook in args.Hooks)
                {
                    // Only non deleted item action is taken
                    if (string.IsNullOrEmpty(hook.Delete))
                    {
                        // Get item from outlook index
                        AppointmentItem item = FolderManager.FindItem<AppointmentItem>(hook.OutlookIndex);
                        if (item != null && item.RecurrenceState == OlRecurrenceState.olApptNotRecurring)
                        {
                            OutlookCalendarItem calendarItem = new OutlookCalendarItem(item, args.User.id, args.ItemSyncType);
                            if (calendarItem.Data.ActivityType != "Task")
                            {
                                returnItems.Add(calendarItem);
                            }
                        }
                    }
                }
            }
            else
            {
                // Get outlook calendar items
                Items outlookItems = FolderManager.CalendarFolder.Items;

                // Limit search to the parameters
                string search = string.Format("[Start] >= '{0}' AND [Start] <= '{1}'",
                                        args.FromDay.ToString("MMMM dd, yyyy hh:mm tt", System.Globalization.CultureInfo.InvariantCulture),
                                        args.ToDay.ToString("MMMM dd, yyyy hh:mm tt", System.Globalization.CultureInfo.InvariantCulture)
                                    );

                // Sort
                outlookItems.Sort("[Start]");

                // Disable recurrences
                outlookItems.IncludeRecurrences = false;

                // Get first item
                AppointmentItem item = outlookItems.Find(search) as AppointmentItem;

                // Loop and add until no more items found
                while (item != null)
                {
                    // Recurring masters are skipped even when Find returns them; only single
                    // appointments become sync items.
                    if (item.RecurrenceState == OlRecurrenceState.olApptNotRecurring)
                    {
                        OutlookCalendarItem calendarItem = new OutlookCalendarItem(item, args.User.id, args.ItemSyncType);
                        if (calendarItem.Data.ActivityType != "Task")
                        {
                            returnItems.Add(calendarItem);
                        }
                    }
                    // FindNext reuses the filter set by the last Find on this same Items object,
                    // so outlookItems must stay the same instance for the whole loop.
                    item = outlookItems.FindNext() as AppointmentItem;
                }
            }
        }

        // Checks if outlook index exists, used to notify the user about already existing outlook item
        public static bool OutlookIndexExist(string outlookIndex, ItemType itemType)
        {
            // Tasks are never looked up, so for ItemType.Task this always reports false.
            switch (itemType)
            {
                case ItemType.Appointment:
                    if (FolderManager.FindItem<AppointmentItem>(outlookIndex) != null) return true;
                    break;
                case ItemType.Task:
                    break;
            }
            return false;
        }
        #endregion

        #region Outlook Contacts

        // Returns Contact Item by email
        public static ContactItem GetContactByEmail(string email)
        {
            if (string.IsNullOrWhiteSpace(email)) return null;

            // Single quotes are doubled to escape them inside the DASL string literal, so
            // "o'neil@x" is searched as 'o''neil@x'.
            string value = email.Replace("'", "''");
            // Matches the address exactly against any of the three contact email slots; Find
            // returns only the first hit.
            string search = string.Join(" ",
                    "@SQL=",
                    string.Format("\"urn:schemas:contacts:email1\" = '{0}' OR", value),
                    string.Format("\"urn:schemas:contacts:email2\" = '{0}' OR", value),
                    string.Format("\"urn:schemas:contacts:email3\" = '{0}'", value)
            );
            return FolderManager.ContactFolder.Items.Find(search) as ContactItem;
        }

        // Gets a list of contacts based on search
        public static List<ContactItem> GetContactsBySearch(string search)
        {
            var returnItems = new List<ContactItem>();

            if (string.IsNullOrWhiteSpace(search)) return returnItems;
            // Terms shorter than three characters return no results, so very short input does not
            // start a wide LIKE scan of the contact folder.
            if (search.Length < 3) return returnItems;

            string value = search.Replace("'", "''");
            // Substring match on the full name and all three email slots; for example "ann" finds
            // "Joanna" as well as "ann@x".
            string searchString = string.Join(" ",
                    "@SQL=",
                    string.Format("\"urn:schemas:contacts:cn\" LIKE '%{0}%' OR", value),
                    string.Format("\"urn:schemas:contacts:email1\" LIKE '%{0}%' OR", value),
                    string.Format("\"urn:schemas:contacts:email2\" LIKE '%{0}%' OR", value),
                    string.Format("\"urn:schemas:contacts:email3\" LIKE '%{0}%'", value)
            );

            // Get outlook contact items
            Items outlookItems = FolderManager.ContactFolder.Items;

            // Get first item
            ContactItem item = outlookItems.Find(searchString) as ContactItem;

            // Loop and add until no more items found
            while (item != null)
            {
                returnItems.Add(item);
                item = outlookItems.FindNext() as ContactItem;
            }

            return returnItems;
        }
        #endregion

        #region Crm Items
        public static Dictionary<int, CrmItem> GetCrmItems(ItemsArgs args)
        {
            var returnItems = new Dictionary<int, CrmItem>();
            // As with GetOutlookItems, only appointments are fetched; other types give an empty
            // dictionary.
            if (args.ItemType == ItemType.Appointment)
            {
                GetCalendars(returnItems, args);
                Console.WriteLine("GetCrmItems => Found {0} {1}", returnItems.Count, args.ItemType);
            }
            return returnItems;
        }

        /// <summary>
        /// Queries the CRM calendar for the user's non-Task activities in the date range, or for an
        /// explicit id list, then loads every relation type once in bulk and joins the results to
        /// each calendar by its crmid.
        /// </summary>
        public static void GetCalendars(Dictionary<int, CrmItem> returnItems, ItemsArgs args)
        {
            string dateFrom = Utility.GetDate(args.FromDay);
            string dateTo = Utility.GetDate(args.ToDay);

            DorreNex.priroto.CrmSearch search = new DorreNex.priroto.CrmSearch();
            search.Module = DorreNex.priroto.Module.Calendar;
            search.Fields = new string[]
            {
                "crmid", "activity_id_ext", "visibility", "activitytype",
                "eventstatus", "modifiedtime", "smownerid", "subject",
                "description", "location", "priority", "date_start",
                "time_start", "due_date", "time_end", "c_ws_area", "project_id"
            };
            // These are raw condition strings; dates come from Utility.GetDate and the owner id is
            // inserted as a number without quotes.
            search.Conditions = new string[]
            {
                string.Format("smownerid = {0}", args.User.id),
                string.Format("date_start >= '{0}'", dateFrom),
                string.Format("date_start <= '{0}'", dateTo),
                "activitytype != 'Task'"
            };

            // An explicit id list replaces the date and activity-type filters; an empty list
            // returns nothing before any query, which also avoids building "IN ()".
            if (args.CrmIds != null)
            {
                if (args.CrmIds.Count == 0) { return; }
                search.Conditions = new string[]
                {
                    string.Format("smownerid = {0}", args.User.id),
                    string.Format("crm_activity.activityid IN ({0})", string.Join(",", args.CrmIds))
                };
            }
           
            // Get calendars
            var rawCalendars = args.Crm.ExtendedSearch(search);

            // Get calendar relations
            var accounts = GetCalendarsRelations(args.Crm, rawCalendars, RelationType.Account);
            // Each relation type costs one query for all calendars, not one per calendar, and the
            // results are later indexed by calendar crmid.
            var contacts = GetCalendarsRelations(args.Crm, rawCalendars, RelationType.Contact);
            var projects = GetCalendarsProjects(args.Crm, rawCalendars);
            var potentials = GetCalendarsRelations(args.Crm, rawCalendars, RelationType.Potentials);
            var quotes = GetCalendarsRelations(args.Crm, rawCalendars, RelationType.Quotes);

            // Loop calendars and add each with necesssary relations
            foreach (var calendar in rawCalendars)
            {
                // The c_ws_area combo value is parsed and turned into a JSON list of objects with
                // a "name" key.
                var shares = Utility.ConvertToItemJSON(Utility.ParseComboBox(calendar.Fields["c_ws_area"]), "name");
                int crmId = calendar.CrmId.Value;
                
                // Every relation dictionary holds a key for each fetched calendar id, so these
                // lookups find an entry, possibly an empty list, for each calendar.
                var calendarArgs = new CrmCalendarItemArgs()
                {
                    Accounts = accounts[crmId],
                    Contacts = contacts[crmId],
                    WalletShares = shares,
                    Projects = projects[crmId],
                    Potentials = potentials[crmId],
                    Quotes = quotes[crmId]
                };

                var crmItem = new CrmCalendarItem(calendar, calendarArgs);
                crmItem.Data.ItemSyncType = args.ItemSyncType;
                // Assignment by key, so a repeated crmid keeps the last item instead of throwing.
                returnItems[crmId] = crmItem;
            }
        }

        /// <summary>
        /// Each calendar holds at most one project_id; the method maps calendars to projects,
        /// fetches all referenced projects in one query, and copies each project into the list of
        /// every calendar that points at it.
        /// </summary>
        public static Dictionary<int, List<DefaultItem>> GetCalendarsProjects(CrmManager crm, List<DorreNex.priroto.DataObjects.CrmObject> calendars)
        {
            var returnList = new Dictionary<int, List<DefaultItem>>();
            var projectIds = new Dictionary<int, int>();
            foreach (var calendar in calendars)
            {
                int crmId = calendar.CrmId.Value;
                // Every calendar starts with an empty list, so calendars without a project still
                // have an entry for the caller to look up.
                returnList.Add(crmId, new List<DefaultItem>());
                if (!string.IsNullOrEmpty(calendar.Fields["project_id"]))
                {
                    int projectId = int.Parse(calendar.Fields["project_id"]);
                    projectIds.Add(crmId, projectId);
                }
            }

            // When no calendar references a project, the CRM query is skipped entirely.
            if (projectIds.Count == 0)
            {
                return returnList;
            }

            DorreNex.priroto.CrmSearch search = new DorreNex.priroto.CrmSearch();
            search.Module = DorreNex.priroto.Module.Projects;
            search.Fields = iProjectFields.ToArray();
            search.Conditions = new string[]
            {
                string.Format("crmid IN ({0})", string.Join(",", projectIds.Values))
            };

            var objects = crm.ExtendedSearch(search);
            foreach (var item in objects)
            {
                // Several calendars can share one project: if calendars 10 and 11 both hold
                // project 7, each of them receives its own DefaultItem built from project 7's
                // fields.
                foreach (var project in projectIds)
                {
                    if (project.Value == item.CrmId.Value)
                    {
                        DefaultItem defaultItem = new DefaultItem();
                        defaultItem.PrimaryKey = "crmid";
                        int ownerId = project.Key;
                        
                        foreach (var field in iProjectFields)
                        {
                            string value = item.Fields[field];
                            defaultItem.Fields.Add(field, value);
                        }

                        returnList[ownerId].Add(defaultItem);
                    }                        
                }
            }
            return returnList;
        }

        /// <summary>
        /// Builds one dictionary per relation type, keyed by calendar activity id, holding
        /// DefaultItems filled with that module's saved fields. The relation table, link column and
        /// field list come from relationType.
        /// </summary>
        public static Dictionary<int, List<DefaultItem>> GetCalendarsRelations(CrmManager crm, List<DorreNex.priroto.DataObjects.CrmObject> calendars, RelationType relationType)
        {
            var fetchIds = calendars.Select(calendar=> calendar.CrmId.Value).ToArray();
            
            DorreNex.priroto.Module module = DorreNex.priroto.Module.Calendar;
            string table = null;
            string link = null;
            List<string> dictionary = null;

            switch (relationType)
            {
                case RelationType.Account:
                    table = "Accounts";
                    link = "accountid";
                    dictionary = iAccountFields;
                    break;
                case RelationType.Contact:
                    table = "Contacts";
                    link = "contactid";
                    dictionary = iContactFields;
                    break;
                case RelationType.Potentials:
                    table = "Potentials";
                    link = "potentialid";
                    dictionary = iPotentialFields;
                    break;
                case RelationType.Quotes:
                    table = "Quotes";
                    link = "quoteid";
                    dictionary = iQuoteFields;
                    break;
            }

            // With no calendars it returns null instead of a dictionary; GetCalendars does not
            // index it then, because its loop has no calendars to visit.
            if (fetchIds.Length == 0)
            {
                return null;
            }

            // Every calendar id is seeded with an empty list, so calendars with no related records
            // still have an entry.
            var returnList = fetchIds.ToDictionary(key => key, value => new List<DefaultItem>());

            var searchFields = new List<string>();
            // The activity id and link column are requested alongside the module fields; "crmid"
            // is removed from the request and filled in from the link column after the query.
            searchFields.Add("crm_activity.activityid");
            searchFields.Add(link);
            searchFields.AddRange(dictionary);
            searchFields.Remove("crmid");

            DorreNex.priroto.CrmSearch search = new DorreNex.priroto.CrmSearch();
            search.Module = module;
            search.Fields = searchFields.ToArray();
            search.Conditions = new string[]
            {
                string.Format("crm_activity.activityid in ({0})", string.Join(",", fetchIds))
            };

            var objects = crm.ExtendedSearchRelations(search, table);
            foreach (var element in objects)
            {
                int activityid = int.Parse(element.Fields["activityid"]);
                // Copying the link column into "crmid" makes the DefaultItem's primary key the
                // related record's id, for example the accountid for account relations.
                element.Fields["crmid"] = element.Fields[link];

                DefaultItem item = new DefaultItem();
                item.PrimaryKey = "crmid";

                foreach (var field in dictionary)
                {
                    string value = element.Fields[field];
                    // Missing columns become empty strings, so every saved field is present in the
                    // item.
                    if (value == null) { value = string.Empty; }
                    item.Fields.Add(field, value);
                }
                // Results are grouped by the activity they belong to; several related records for
                // one calendar add several items to its list.
                returnList[activityid].Add(item);
            }

            return returnList;
        }

        /// <summary>
        /// Clears the CRM calendar's activity_id_ext, breaking its link to an Outlook item; a null
        /// CrmManager makes this a no-op.
        /// </summary>
        public static void RemoveCalendarExt(CrmManager crm, int crmId)
        {
            try
            {
                if (crm != null)
                {
                    var calendarItem = crm.GetCalendarItem(crmId);
                    calendarItem.activity_id_ext = null;
                    crm.UpdateCalendarItem(calendarItem);
                }
            }
            catch (System.Exception e)
            {
                // A calendar that no longer exists in the CRM counts as already unlinked; this is
                // detected by a case-insensitive match on the error message, and any other error
                // is rethrown.
                if (e.Message.IndexOf("cannot find calendar item", StringComparison.OrdinalIgnoreCase) != -1)
                {
                    return;
                }
                throw e;
            }
        }
        #endregion

        #region Compare Items
        /// <summary>
        /// The newer modification time wins; equal times give SameResult, so neither side is
        /// overwritten.
        /// </summary>
        public static CompareResult CompareModifiedTime(CrmItem crmItem, OutlookItem outlookItem)
        {
            if (outlookItem.ModifiedTime > crmItem.ModifiedTime)
            {
                return CompareResult.OutlookWins;
            }
            else if (outlookItem.ModifiedTime < crmItem.ModifiedTime)
            {
                return CompareResult.CrmWins;
            }
            else
            {
                return CompareResult.SameResult;
            }
        }

        public static bool Compare(SyncItem from, SyncItem to)
        {
            return Utility.CompareObjects(from.Data, to.Data, typeof(SyncItemData));
        }

        /// <summary>
        /// selected must contain an "All" key, since the indexer throws otherwise. When All is
        /// false, the item's activity type must be present and set to true.
        /// </summary>
        public static bool ValidOperation(SyncItem syncItem, Dictionary<string, bool> selected)
        {
            if (selected["All"]) return true;
            string type = syncItem.ActivityType;
            return selected.ContainsKey(type) && selected[type];
        }

        public static bool CheckOutlookDuplicates(CrmItem crmItem)
        {
            // The CRM id is compared as a string with the CrmId user property stored on Outlook
            // appointments.
            string crmId = crmItem.CrmId.ToString();
            DateTime dateFrom = crmItem.StartDate.Value;
            // The window runs from the CRM start time to one tick before the same time next day;
            // for example, a 09:30 start is searched up to 09:29 the next day, because the filter
            // format keeps only minutes.
            DateTime dateTo = dateFrom.AddDays(1).AddTicks(-1);

            Items outlookItems = FolderManager.CalendarFolder.Items;

            string search = string.Format("[Start] >= '{0}' AND [Start] <= '{1}'",
                                   dateFrom.ToString("MMMM dd, yyyy hh:mm tt", System.Globalization.CultureInfo.InvariantCulture),
                                   dateTo.ToString("MMMM dd, yyyy hh:mm tt", System.Globalization.CultureInfo.InvariantCulture)
                               );

            // Sort
            outlookItems.Sort("[Start]");

            // Disable recurrences
            outlookItems.IncludeRecurrences = false;

            AppointmentItem item = outlookItems.Find(search) as AppointmentItem;

            while (item != null)
            {
                // Recurring appointments are ignored, matching GetAppointments, so only single
                // items count as duplicates.
                if (item.RecurrenceState == OlRecurrenceState.olApptNotRecurring)
                {
                    if (crmId == Utility.GetProperty(item.UserProperties, ItemProperty.CrmId))
                    {
                        return true;
                    }
                }
                item = outlookItems.FindNext() as AppointmentItem;
            }
            return false;
        }

        /// <summary>
        /// Looks for a CRM calendar owned by the item's assigned user that already stores this
        /// Outlook index in activity_id_ext, and returns it or null.
        /// </summary>
        public static DorreNex.priroto.DataObjects.CrmObject CheckCrmDuplicates(OutlookItem outlookItem, CrmManager crm)
        {
            string assignedUserId = outlookItem.Data.AssignedUserId.ToString();
            // Quotes are doubled so the index fits inside the quoted condition literal.
            string outlookIndex = outlookItem.OutlookIndex == null ? null : outlookItem.OutlookIndex.Replace("'", "''");

            DorreNex.priroto.CrmSearch search = new DorreNex.priroto.CrmSearch();
            search.Module = DorreNex.priroto.Module.Calendar;
            search.Fields = new string[] { "crmid", "modifiedtime" };
            search.Conditions = new string[]
            {
                string.Format("smownerid = {0}", assignedUserId),
                string.Format("activity_id_ext = '{0}'", outlookIndex)
            };
            // Only existence matters here, so at most one row is fetched.
            search.Limit = 1;

            var crmDuplicates = crm.ExtendedSearch(search);
            return crmDuplicates.FirstOrDefault();
        }

        /// <summary>
        /// Reports whether the CRM record for this item still stores the same Outlook index; a
        /// missing record or a different value gives false.
        /// </summary>
        public static bool CompareOutlookIndex(CrmItem crmItem, CrmManager crm)
        {
            DorreNex.priroto.CrmSearch search = new DorreNex.priroto.CrmSearch();
            search.Module = DorreNex.priroto.Module.Calendar;
            search.Fields = new string[] { "crmid", "activity_id_ext" };
            search.Conditions = new string[] { "crm_activity.activityid = " + crmItem.CrmId.ToString() };

            var crmOutlookId = crm.ExtendedSearch(search).FirstOrDefault();
            // Plain string equality, so the comparison is case-sensitive and a null stored value
            // matches only a null OutlookIndex.
            if (crmOutlookId != null && crmOutlookId.Fields["activity_id_ext"] == crmItem.OutlookIndex)
            {
                return true;
            }
            return false;
        }
        #endregion        
    }
}
