/*
 * Rewrites CRM-derived data stored on Outlook calendar appointments. Work collects non-recurring
 * appointments from the last 60 days that carry a valid CrmId property into iOutlookBindings. It
 * then fetches the matching calendar records and their relations from the CRM in batches, which
 * marks and fills each binding, and saves every marked binding back to its appointment. Per-item
 * failures are counted as invalid and sent to Sentry, and the counts are returned in Results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;

using Microsoft.Office.Interop.Outlook;

using SharpRaven.Data;

using DorreNex.priroto;
using DorreNex.priroto.DataObjects;

using CRMOutlookAddIn.Settings;
using CRMOutlookAddIn.Utilities;
using CRMOutlookAddIn.Synchronization;
using static CRMOutlookAddIn.Interface.GUI;

namespace CRMOutlookAddIn.Tasks
{
    public class VersionUpdateTask : Task
    {
        /// <summary>
        /// Batch size for CRM searches; for 250 ids Work runs ceil(2.5) = 3 batches covering 0-99,
        /// 100-199 and 200-249, the last with length 50.
        /// </summary>
        public const int SOAP_SIZE = 100;

        private Application                  iApplication;
        private string                       iApiKey;
        private string                       iCrmUrl;
        private int                          iUpdates;
        private int                          iInvalidItems;
        /// <summary>
        /// Keyed by CRM id, so a later appointment with the same id replaces the earlier entry;
        /// NeedUpdate is set only for ids the CRM search returned.
        /// </summary>
        private Dictionary<int, OutlookUpdate> iOutlookBindings = new Dictionary<int, OutlookUpdate>();

        public VersionUpdateTask()
        {
            TaskType = TaskType.QueueTask;
        }

        public override void Work()
        {
            try
            {
                Stopwatch elapsedTime = new Stopwatch();
                elapsedTime.Start();

                Console.WriteLine("Starting VersionUpdateTask");

                //Initialize
                iApplication = (Application)Params["Application"];
                // Application, ApiKey and CrmUrl must be in Params; the latter two open a
                // CrmManager that lives only for the using block below.
                iApiKey = Params["ApiKey"].ToString();
                iCrmUrl = Params["CrmUrl"].ToString();

                //Get all appointmentItems in Outlook
                GetAppointments();

                //Convert Outlook json fields
                using (CrmManager crm = new CrmManager(iApiKey, iCrmUrl))
                {
                    List<int> crmIds = iOutlookBindings.Keys.ToList();
                    int loops = (int)Math.Ceiling((double)(crmIds.Count) / (double)SOAP_SIZE);

                    for (int i = 0; i < loops; i++)
                    {
                        int start = i * SOAP_SIZE;
                        int length = Math.Min(SOAP_SIZE, crmIds.Count - start);

                        int[] crmIdsCut = crmIds.GetRange(start, length).ToArray();

                        GetCalendars(crm, crmIdsCut);
                    }

                    foreach (OutlookUpdate outlookBinding in iOutlookBindings.Values)
                    {
                        try
                        {
                            // Bindings the CRM did not return keep NeedUpdate false and are left
                            // untouched; a failed find or save counts the binding as invalid and
                            // the loop goes on.
                            if(outlookBinding.NeedUpdate)
                            {
                                AppointmentItem item = FolderManager.FindItem<AppointmentItem>(outlookBinding.EntryID, FolderManager.CalendarFolderId);
                                outlookBinding.SaveData(item, crm);

                                iUpdates++;
                            }
                        }
                        catch(System.Exception ex)
                        {
                            SentryEvent evt = new SentryEvent(ex);

                            evt.Message = new SentryMessage("Convert Failure", new string[] { outlookBinding.CrmId.ToString() });
                            SentryManager.Send(evt);

                            iInvalidItems++;
                        }
                    }
                }

                Results["Updates"]      = iUpdates;
                Results["InvalidItems"] = iInvalidItems;

                // A single summary event follows the per-item events when any item failed.
                if(iInvalidItems > 0)
                {
                    SentryManager.Send(new SentryEvent(new SentryMessage("Errors is version update", new string[] { "No extra information" })));
                }

                Console.WriteLine("Updates: {0} InvalidItems: {1}", iUpdates, iInvalidItems);
                Console.WriteLine("Ending VersionUpdateTask");

                elapsedTime.Stop();
                // Stretches the run to at least two seconds: 500 ms elapsed gives a 1500 ms sleep.
                if (elapsedTime.ElapsedMilliseconds < 2000)
                {
                    Thread.Sleep(2000 - (int)elapsedTime.ElapsedMilliseconds);
                }
            }
            catch(System.Exception ex)
            {
                // Any failure outside the per-item handlers ends the run, is reported, and is
                // stored in Error before base.Work.
                SentryManager.Send(new SentryEvent(ex));
                Error = ex;
            }

            base.Work();
        }

        /// <summary>
        /// Finds appointments starting 60 days ago or later, sorted by start with recurrences not
        /// expanded, and steps through the matches with Find and FindNext.
        /// </summary>
        private void GetAppointments()
        {
            DateTime start = DateTime.Now.AddDays(-60);
            // The Outlook filter takes the date as text, formatted with the invariant culture as
            // month name, two-digit day, year and 12-hour time with AM or PM.
            String strFilter = String.Format("[Start] >= '{0}'", start.ToString("MMMM dd, yyyy hh:mm tt", CultureInfo.InvariantCulture));

            MAPIFolder calendarFolder = FolderManager.CalendarFolder;
            Items items = calendarFolder.Items;

            items.Sort("[Start]");
            items.IncludeRecurrences = false;

            AppointmentItem item = items.Find(strFilter) as AppointmentItem;
            while (item != null)
            {
                // Only non-recurring appointments are bound; an empty or missing CrmId property is
                // ignored, while a value failing ValidCrmId is reported and counted as invalid.
                if(item.RecurrenceState == OlRecurrenceState.olApptNotRecurring)
                {
                    UserProperty prop = item.UserProperties.Find("CrmId", true);
                    if (prop != null && prop.Value != null)
                    {
                        string crmId = prop.Value.ToString();
                        if (Utility.ValidCrmId(crmId))
                        {
                            iOutlookBindings[int.Parse(crmId)] = new OutlookUpdate(item.EntryID, calendarFolder.EntryID, crmId);
                        }
                        else
                        {
                            SentryManager.Send(new SentryEvent(new SentryMessage("GetAppointments Failure", new string[] { "Invalid CrmId to OutlookIndex", item.EntryID })));
                            iInvalidItems++;
                        }
                    }
                }

                item = items.FindNext() as AppointmentItem;
            }
        }
        /// <summary>
        /// Loads one batch of calendar records by id with the listed fields, then the related
        /// accounts, contacts, projects, potentials and quotes, each as a dictionary keyed by
        /// calendar CRM id.
        /// </summary>
        private void GetCalendars(CrmManager crm, int[] crmIds)
        {
            //Get all calendars into memory
            string[] fields = new string[] { "crmid", "smownerid", "activitytype", "eventstatus", "c_ws_area", "project_id" };
            string[] conditions = new string[] { string.Format("crm_activity.activityid IN ({0})", String.Join(",", crmIds)) };

            CrmSearch search = new CrmSearch() { Module = Module.Calendar, Fields = fields, Conditions = conditions };
            List<CrmObject> calendars = crm.ExtendedSearch(search);

            Dictionary<int, List<DefaultItem>> accounts = OutlookManager.GetCalendarsRelations(crm, calendars, RelationType.Account);
            Dictionary<int, List<DefaultItem>> contacts = OutlookManager.GetCalendarsRelations(crm, calendars, RelationType.Contact);
            Dictionary<int, List<DefaultItem>> projects = OutlookManager.GetCalendarsProjects(crm, calendars);

            Dictionary<int, List<DefaultItem>> potentials = OutlookManager.GetCalendarsRelations(crm, calendars, RelationType.Potentials);
            Dictionary<int, List<DefaultItem>> quotes = OutlookManager.GetCalendarsRelations(crm, calendars, RelationType.Quotes);

            foreach (CrmObject calendar in calendars)
            {
                // c_ws_area is parsed as a combo box value and turned into items under the name
                // key.
                List<DefaultItem> walletShares = Utility.ConvertToItemJSON(Utility.ParseComboBox(calendar.Fields["c_ws_area"]), "name");
                int crmId = calendar.CrmId.Value;

                // Every returned id must appear in each relation dictionary and in
                // iOutlookBindings; a missing key throws and ends Work through its outer catch.
                CrmCalendarItemArgs args = new CrmCalendarItemArgs()
                {
                    Accounts = accounts[crmId],
                    Contacts = contacts[crmId],
                    WalletShares = walletShares,
                    Projects = projects[crmId],
                    Potentials = potentials[crmId],
                    Quotes = quotes[crmId],
                };

                // Setting NeedUpdate here is what selects this binding for saving in Work;
                // GenerateJSON then builds its data from the relation args.
                iOutlookBindings[crmId].NeedUpdate      = true;
                iOutlookBindings[crmId].ActivityType    = calendar.Fields["activitytype"];
                iOutlookBindings[crmId].EventStatus     = calendar.Fields["eventstatus"];
                iOutlookBindings[crmId].AssignedUserId  = calendar.Fields["smownerid"];

                iOutlookBindings[crmId].GenerateJSON(args);
            }
        }
    }
}
