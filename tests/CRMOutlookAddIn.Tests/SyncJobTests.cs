/*
 * Runs the calendar sync tasks end to end against the in-memory Outlook calendar and a CRM reached
 * through its own CrmManager. Each test makes appointments and records, runs OutlookToCrmTask,
 * CrmToOutlookTask or VersionUpdateTask as the ribbon or a window would queue them, and then
 * checks both sides and OutlookStatus's counters. Records made here go into m_Records, and saved
 * appointments go into m_Appointments. Dispose deletes every CRM id found in either list, after
 * disposing the harness. Since shows what one test changed against a snapshot taken after syncing
 * what the CRM already held. Two tests use the background path instead, through Outlook item hooks
 * and TaskManager.Tick, waiting with WaitFor and TaskManager.WaitOpenTasks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using CRMOutlookAddIn.Interface;
using CRMOutlookAddIn.Settings;
using CRMOutlookAddIn.Synchronization;
using CRMOutlookAddIn.Tasks;
using CRMOutlookAddIn.Utilities;
using DorreNex.priroto;
using DorreNex.priroto.DataObjects;
using DorreNex.priroto.Manager.Default;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Outlook;
using Xunit;

namespace CRMOutlookAddIn.Tests
{
    /// <summary>
    /// The calendar sync jobs through TaskManager against the in-memory
    /// Outlook and the CRM stand-in, and the rules they rest on. The stand-in is shared by all tests, so each
    /// test makes its own CRM records and removes what it made.
    /// </summary>
    [Collection(CrmServerCollection.Name)]
    public class SyncJobTests : IDisposable
    {
        readonly JobHarness m_AddIn;
        /// <summary>
        /// A client separate from the add-in's. It creates, reads, changes and deletes CRM records
        /// directly, to set up cases and check results.
        /// </summary>
        readonly CrmManager m_Crm;
        /// <summary>
        /// Ids of records this test made, deleted in Dispose.
        /// </summary>
        readonly List<int> m_Records = new List<int>();
        /// <summary>
        /// Appointments this test saved; their CRM ids, read at Dispose time, are deleted too.
        /// </summary>
        readonly List<AppointmentItem> m_Appointments = new List<AppointmentItem>();

        public SyncJobTests(CrmServerFixture crm)
        {
            m_AddIn = new JobHarness(crm);
            // Uses the same API key and URL as the fixture, so it sees the same records as the
            // add-in.
            m_Crm = new CrmManager(crm.ApiKey, crm.Url);
        }

        public void Dispose()
        {
            m_AddIn.Dispose();
            // Merges direct record ids with ids the appointments got from syncing. Id 0, from an
            // appointment never synced or with an unreadable id, is dropped, and Distinct deletes
            // a record shared by both lists only once.
            foreach (int id in m_Records.Concat(m_Appointments.Select(CrmId)).Where(id => id > 0).Distinct())
            {
                try { m_Crm.DeleteCalendarItem(new CalendarItem { id = id }); }
                catch (System.Exception) { } // deleted by the test already
            }
            m_Crm.Dispose();
        }

        /// <summary>
        /// OutlookManager's status object, which holds the counters and the last task results the
        /// tests read.
        /// </summary>
        static OutlookStatus Status => OutlookManager.Status;

        /// <summary>The Status window's counts: CRM adds, updates, deletes, then Outlook's.</summary>
        static int[] Counts() => new[] { Status.CrmAddCount, Status.CrmUpdateCount, Status.CrmDeleteCount,
            Status.OutlookAddCount, Status.OutlookUpdateCount, Status.OutlookDeleteCount };

        /// <summary>
        /// Subtracts a Counts snapshot position by position. For example, before {0,0,0,5,0,0} and
        /// now {0,0,0,8,1,1} gives {0,0,0,3,1,1}.
        /// </summary>
        static int[] Since(int[] before) => Counts().Zip(before, (now, then) => now - then).ToArray();

        /// <summary>CRM setup and Preferences (the edit on top of the default type Meeting and no background sync), log in.</summary>
        void LogIn(Action<Config> edit = null)
        {
            // SetUp runs here rather than in the constructor, so the VersionUpdate and drop-down
            // tests can set up differently.
            m_AddIn.SetUp();
            // The edit runs after the two defaults, so a test can override them, for example
            // EnableSync = true.
            Assert.Null(m_AddIn.SavePreferences(c => { c.DefaultType = "Meeting"; c.EnableSync = false; edit?.Invoke(c); }).Error);
            Assert.Null(m_AddIn.LogIn().Error);
        }

        /// <summary>
        /// The ribbon's OutlookToCrm button: lock it, queue the manual run; the run ends with its result box (WPF,
        /// not shown here) and unlocks the button.
        /// </summary>
        void OutlookToCrm(Config config = null)
        {
            // Locked first, as the button does, so the assert after the run shows the task itself
            // unlocked it.
            GUI.Manager.SetLockOutlookToCrm(true);
            // Cleared so that a non-empty value afterwards can only come from this run.
            Status.LastOutlookToCrmTask = "";
            // With no config given, the saved preferences are used.
            m_AddIn.Run(new OutlookToCrmTask { Params = { ["Config"] = config ?? Default.LoadConfig(), ["ItemType"] = ItemType.Appointment, ["Manual"] = true } });
            Assert.NotEqual("", Status.LastOutlookToCrmTask);
            Assert.False(GUI.OutlookToCrmLocked);
        }

        /// <summary>The ribbon's CrmToOutlook button.</summary>
        void CrmToOutlook(Config config = null)
        {
            GUI.Manager.SetLockCrmToOutlook(true);
            Status.LastCrmToOutlookTask = "";
            m_AddIn.Run(new CrmToOutlookTask { Params = { ["Config"] = config ?? Default.LoadConfig(), ["ItemType"] = ItemType.Appointment, ["Manual"] = true } });
            Assert.NotEqual("", Status.LastCrmToOutlookTask);
            Assert.False(GUI.CrmToOutlookLocked);
        }

        /// <summary>
        /// Midnight today plus the given days and hours. For example, At(1, 9) is tomorrow at
        /// 09:00; an hour of 24 rolls into the next day.
        /// </summary>
        static DateTime At(int day, int hour) => DateTime.Today.AddDays(day).AddHours(hour);

        /// <summary>
        /// In a custom format, ':' is the culture's time separator, so the invariant culture keeps
        /// it as ':' even while the thread culture is fi-FI, which uses '.'.
        /// </summary>
        static string CrmTime(int day, int hour) => At(day, hour).ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);

        /// <summary>An appointment made and saved in the calendar; edit runs before the save.</summary>
        AppointmentItem NewAppointment(string subject, int day, int hour, Action<AppointmentItem> edit = null)
        {
            var item = (AppointmentItem)m_AddIn.Calendar.Items.Add(OlItemType.olAppointmentItem);
            item.Subject = subject;
            item.Start = At(day, hour);
            item.End = At(day, hour + 1);
            // The edit runs before Save, so bindings and types are part of the saved item.
            edit?.Invoke(item);
            item.Save();
            // Listed so that Dispose can remove any CRM record the appointment gets from syncing.
            m_Appointments.Add(item);
            return item;
        }

        /// <summary>A calendar record of the user made in the CRM.</summary>
        CalendarItem NewRecord(string subject, int day, int hour, Action<CalendarItem> edit = null)
        {
            // Defaults are a planned meeting of medium priority for the logged-in user, lasting
            // one hour.
            var record = new CalendarItem
            {
                type = "Meeting", status = "Planned", assigned_user_id = Default.Config.UserId, subject = subject, priority = "Medium",
                start_date = CrmTime(day, hour), due_date = CrmTime(day, hour + 1)
            };
            // The edit runs before the create, so its fields are part of what the CRM stores.
            edit?.Invoke(record);
            record = m_Crm.CreateCalendarItem(record);
            // Uses the id the CRM returns, so Dispose deletes the stored record.
            m_Records.Add(record.id);
            return record;
        }

        void UpdateRecord(int id, Action<CalendarItem> edit)
        {
            // Read, change, write back: the record is fetched whole, so the fields the edit leaves
            // alone keep their stored values.
            CalendarItem record = m_Crm.GetCalendarItem(id);
            edit(record);
            m_Crm.UpdateCalendarItem(record);
        }

        CalendarItem Record(AppointmentItem item) => m_Crm.GetCalendarItem(CrmId(item));

        /// <summary>
        /// The CRM's modified time in the string form the add-in stores in CrmModifiedTime, so the
        /// two can be compared as strings.
        /// </summary>
        string ModifiedTime(int id) => Utility.GetDateTime(Utility.GetModifiedTime(m_Crm, Module.Calendar, id));

        /// <summary>The calendar's appointment bound to the record, or null.</summary>
        AppointmentItem Appointment(int id) =>
            m_AddIn.Calendar.Items.Cast<AppointmentItem>().SingleOrDefault(item => CrmId(item) == id);

        static string Prop(AppointmentItem item, ItemProperty property) => Utility.GetProperty(item.UserProperties, property);

        /// <summary>
        /// A missing or non-numeric CrmId gives 0, which the tests read as "not in the CRM".
        /// </summary>
        static int CrmId(AppointmentItem item) => int.TryParse(Prop(item, ItemProperty.CrmId), out int id) ? id : 0;

        /// <summary>What the search pop-ups store: the chosen records' keys.</summary>
        static void Bind(AppointmentItem item, ItemProperty property, string key, params string[] values) =>
            Utility.SetProperty(item.UserProperties, property, Utility.SaveItems(Utility.ConvertToItemJSON(values.ToList(), key)));

        /// <summary>
        /// The bound keys joined with commas, for example "111,112".
        /// </summary>
        static string Bound(AppointmentItem item, ItemProperty property) =>
            string.Join(",", Utility.GetDefaultItems(item.UserProperties, property).Select(bound => bound.GetPrimaryField()));

        /// <summary>
        /// Polls every 100 ms and fails the test after 30 seconds.
        /// </summary>
        static void WaitFor(Func<bool> condition)
        {
            var time = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(time.Elapsed < TimeSpan.FromSeconds(30), "timed out");
                Thread.Sleep(100);
            }
        }

        [Fact]
        public void OutlookToCrm_Manual_SendsNewChangedAndDeletedAppointments_SecondRunChangesNothing()
        {
            // PrivateSync 1 sends private appointments without their content.
            LogIn(c => c.PrivateSync = 1);
            var meeting = NewAppointment("Planning", 1, 9, item =>
            {
                item.Body = "Agenda";
                item.Location = "Room 1";
                item.Importance = OlImportance.olImportanceHigh;
                Bind(item, ItemProperty.CrmAccountsJSON, "crmid", "101");
                Bind(item, ItemProperty.CrmContactsJSON, "crmid", "111", "112");
                Bind(item, ItemProperty.CrmWalletSharesJSON, "name", "Logistics");
                Bind(item, ItemProperty.CrmProjectsJSON, "crmid", "121");
                Bind(item, ItemProperty.CrmPotentialsJSON, "crmid", "131");
                Bind(item, ItemProperty.CrmQuotesJSON, "crmid", "141");
            });
            var call = NewAppointment("Call Borealis", 2, 14, item => Utility.SetProperty(item.UserProperties, ItemProperty.CrmActivityType, "Call"));
            // Dated yesterday, yet still sent: it is one of the four adds counted below.
            var cancelled = NewAppointment("Cancelled", -1, 8);
            var personal = NewAppointment("Doctor", 1, 16, item => { item.Body = "Check-up"; item.Location = "Clinic"; item.Sensitivity = OlSensitivity.olPrivate; });
            // A recurring master, which is never sent, as the zero CrmId below shows.
            var weekly = NewAppointment("Weekly", 1, 12, item => m_AddIn.Outlook.SetRecurrence(item, OlRecurrenceState.olApptMaster));

            OutlookToCrm();

            CalendarItem record = Record(meeting);
            Assert.Equal(("Meeting", "Planned", GUI.Manager.User.id), (record.type, record.status, record.assigned_user_id));
            Assert.Equal(("Planning", "Agenda", "Room 1", "High"), (record.subject, record.description, record.location, record.priority));
            Assert.Equal((CrmTime(1, 9), CrmTime(1, 10)), (record.start_date, record.due_date));
            // The record keeps the appointment's index in activity_id_ext, which links the two
            // sides.
            Assert.Equal(FolderManager.BuildIndex(meeting), record.activity_id_ext);
            // The appointment stores the CRM's modified time, which later runs compare against.
            Assert.Equal(ModifiedTime(record.id), Prop(meeting, ItemProperty.CrmModifiedTime));
            Assert.Equal(new[] { 101 }, record.account_ids);
            Assert.Equal(new[] { 111, 112 }, record.contact_ids);
            Assert.Equal(new[] { "Logistics" }, record.ws_areas);
            Assert.Equal(121, record.project_id);
            Assert.Equal(new[] { 131 }, record.potential_ids);
            Assert.Equal(new[] { 141 }, record.quote_ids);
            Assert.Equal("Call", Record(call).type);
            // PrivateSync 1: a private appointment goes without its content.
            Assert.Equal(("Private", "", null), (Record(personal).subject, Record(personal).description, Record(personal).location));
            Assert.Equal(0, CrmId(weekly));
            // Four adds: meeting, call, cancelled and personal.
            Assert.Equal(new[] { 4, 0, 0, 0, 0, 0 }, Counts());

            call.Subject = "Call Borealis again";
            call.Save();
            // Read before Delete, while the item still carries the id.
            int cancelledId = CrmId(cancelled);
            cancelled.Delete();
            OutlookToCrm();

            Assert.Equal("Call Borealis again", Record(call).subject);
            Assert.Contains("cannot find calendar item", Assert.ThrowsAny<System.Exception>(() => m_Crm.GetCalendarItem(cancelledId)).Message);
            // One update, from the call's new subject, and one delete, for the cancelled
            // appointment.
            Assert.Equal(new[] { 4, 1, 1, 0, 0, 0 }, Counts());

            OutlookToCrm();
            // A run with nothing changed leaves every counter as it was.
            Assert.Equal(new[] { 4, 1, 1, 0, 0, 0 }, Counts());
        }

        [Fact]
        public void CrmToOutlook_Manual_BringsNewChangedAndDeletedRecords_SecondRunChangesNothing()
        {
            LogIn();
            CrmToOutlook(); // what the shared CRM holds already, so the counts below are this test's
            int[] before = Counts();
            var visit = NewRecord("Site visit", 1, 10, record =>
            {
                record.description = "Line 1\nLine 2";
                record.location = "Satamakatu 4";
                record.priority = "High";
                record.account_ids = new List<int> { 101 };
                // The ids are stored out of order here, but they come back sorted as "111,112",
                // and the wallet-share areas come back as "Logistics,Software".
                record.contact_ids = new List<int> { 112, 111 };
                record.ws_areas = new List<string> { "Software", "Logistics" };
                record.project_id = 121;
                record.potential_ids = new List<int> { 131 };
                record.quote_ids = new List<int> { 141 };
            });
            var call = NewRecord("Call", 2, 9, record => record.type = "Call");
            var gone = NewRecord("Gone", -2, 9);

            CrmToOutlook();

            AppointmentItem item = Appointment(visit.id);
            // The record's "\n" becomes Environment.NewLine in the body.
            Assert.Equal(("Site visit", "Line 1" + Environment.NewLine + "Line 2", "Satamakatu 4", OlImportance.olImportanceHigh), (item.Subject, item.Body, item.Location, item.Importance));
            Assert.Equal((At(1, 10), At(1, 11), OlSensitivity.olNormal), (item.Start, item.End, item.Sensitivity));
            Assert.Equal(("Meeting", "Planned", GUI.Manager.User.id.ToString()),
                (Prop(item, ItemProperty.CrmActivityType), Prop(item, ItemProperty.CrmEventStatus), Prop(item, ItemProperty.CrmUserId)));
            Assert.Equal(("101", "111,112", "Logistics,Software"),
                (Bound(item, ItemProperty.CrmAccountsJSON), Bound(item, ItemProperty.CrmContactsJSON), Bound(item, ItemProperty.CrmWalletSharesJSON)));
            Assert.Equal(("121", "131", "141"),
                (Bound(item, ItemProperty.CrmProjectsJSON), Bound(item, ItemProperty.CrmPotentialsJSON), Bound(item, ItemProperty.CrmQuotesJSON)));
            // Besides the id, the account JSON also holds the account's name.
            Assert.Contains("Aurora Logistics Oy", Prop(item, ItemProperty.CrmAccountsJSON));
            Assert.Equal(FolderManager.BuildIndex(item), m_Crm.GetCalendarItem(visit.id).activity_id_ext);
            Assert.Equal(ModifiedTime(visit.id), Prop(item, ItemProperty.CrmModifiedTime));
            Assert.Equal("Call", Prop(Appointment(call.id), ItemProperty.CrmActivityType));
            // A record dated two days back is still brought in.
            Assert.NotNull(Appointment(gone.id));
            // Three Outlook adds: visit, call and gone.
            Assert.Equal(new[] { 0, 0, 0, 3, 0, 0 }, Since(before));

            UpdateRecord(call.id, record => { record.subject = "Call moved"; record.start_date = CrmTime(2, 11); record.due_date = CrmTime(2, 12); });
            m_Crm.DeleteCalendarItem(new CalendarItem { id = gone.id });
            CrmToOutlook();

            Assert.Equal(("Call moved", At(2, 11)), (Appointment(call.id).Subject, Appointment(call.id).Start));
            Assert.Null(Appointment(gone.id));
            // One update, for the moved call, and one delete, for gone.
            Assert.Equal(new[] { 0, 0, 0, 3, 1, 1 }, Since(before));

            CrmToOutlook();
            Assert.Equal(new[] { 0, 0, 0, 3, 1, 1 }, Since(before));
        }

        [Fact]
        public void Hooks_AddChangeAndDeleteInOutlook_OneHookedRunFollowsInCrm()
        {
            // With EnableSync on, saving or deleting an appointment in Outlook starts a hooked run
            // without a button.
            LogIn(c => c.EnableSync = true);
            var changed = NewAppointment("Hooked change", 1, 9);
            var deleted = NewAppointment("Hooked delete", 1, 11);
            // A manual run first sends the two appointments, so there is something to change and
            // delete.
            OutlookToCrm();
            int deletedId = CrmId(deleted);

            var added = NewAppointment("Hooked add", 1, 13);
            changed.Subject = "Hooked change again";
            changed.Save();
            deleted.Delete();
            // The delete is the last change made, so the wait is on it; WaitOpenTasks then lets
            // any remaining task finish before the checks.
            WaitFor(() => Status.CrmDeleteCount == 1);
            TaskManager.WaitOpenTasks();

            // The three changes went out in a single hooked run.
            Assert.Equal(1, Status.OutlookHookedTaskCount);
            Assert.Equal("Hooked add", Record(added).subject);
            Assert.Equal("Hooked change again", Record(changed).subject);
            Assert.ThrowsAny<System.Exception>(() => m_Crm.GetCalendarItem(deletedId));
            // Three adds, the two from the manual run plus the hooked one, one update and one
            // delete.
            Assert.Equal(new[] { 3, 1, 1, 0, 0, 0 }, Counts());
        }

        [Fact]
        public void Tick_WithEnableSync_SyncsBothWays_NotWhileTheCrmSyncsExchange()
        {
            LogIn(c => c.EnableSync = true);
            var fromCrm = NewRecord("Tick from CRM", 1, 9);
            var fromOutlook = NewAppointment("Tick from Outlook", 1, 11);
            // ThisAddIn_Startup's subscription; its InterfaceManager needs WPF, so the rest of Startup is the harness's.
            var tick = (TaskTickEvent)Delegate.CreateDelegate(typeof(TaskTickEvent), new ThisAddIn(m_AddIn.Outlook), "Tick");
            TaskManager.Tick += tick;
            try
            {
                // Ticks alone bring the record into Outlook and send the appointment to the CRM.
                WaitFor(() => Appointment(fromCrm.id) != null && CrmId(fromOutlook) > 0);

                // Preferences read this from the CRM: the CRM syncs the calendar with Exchange itself.
                Default.Config.ExchangeSyncEnabled = true;
                // Two intervals let a tick already under way finish before the new record is made.
                Thread.Sleep(2 * JobHarness.TickInterval);
                TaskManager.WaitOpenTasks();
                var later = NewRecord("Tick under Exchange sync", 1, 13);
                // Four intervals give several ticks the chance to pick up the new record.
                Thread.Sleep(4 * JobHarness.TickInterval);
                TaskManager.WaitOpenTasks();
                // While ExchangeSyncEnabled is on, the ticks leave it out of Outlook.
                Assert.Null(Appointment(later.id));
            }
            finally
            {
                // TaskManager.Tick is static, so the delegate is removed even on failure;
                // otherwise it would keep driving later tests.
                TaskManager.Tick -= tick;
            }
        }

        [Fact]
        public void VersionUpdate_AppointmentWithOldCrmId_GetsTheNewPropertiesFromTheCrm()
        {
            // converterDone false leaves the conversion undone, so the version update has an item
            // to convert.
            m_AddIn.SetUp(converterDone: false);
            var record = NewRecord("Converted", -3, 9, r =>
            {
                r.type = "Call";
                r.status = "Held";
                r.account_ids = new List<int> { 102 };
                r.contact_ids = new List<int> { 113 };
                r.ws_areas = new List<string> { "Software" };
                r.project_id = 122;
                r.potential_ids = new List<int> { 132 };
                r.quote_ids = new List<int> { 142 };
            });
            // Only the old plain "CrmId" text property is set, directly through UserProperties.
            var old = NewAppointment("Converted", -3, 9, item => item.UserProperties.Add("CrmId", OlUserPropertyType.olText).Value = record.id.ToString());

            // What the VersionUpdate window queues.
            var task = m_AddIn.Run(new VersionUpdateTask
            {
                Params = { ["Application"] = OutlookManager.Application, ["ApiKey"] = Default.Config.LoadApiKey(), ["CrmUrl"] = Default.Config.CrmUrl }
            });

            Assert.Null(task.Error);
            // One appointment converted and none found invalid.
            Assert.Equal((1, 0), ((int)task.Results["Updates"], (int)task.Results["InvalidItems"]));
            // After the update, CrmIdentifier holds the appointment's EntryID and CrmUserId holds
            // the configured user.
            Assert.Equal((record.id, old.EntryID, Default.Config.UserId.ToString()), (CrmId(old), Prop(old, ItemProperty.CrmIdentifier), Prop(old, ItemProperty.CrmUserId)));
            Assert.Equal(("Call", "Held"), (Prop(old, ItemProperty.CrmActivityType), Prop(old, ItemProperty.CrmEventStatus)));
            Assert.Equal(("102", "113", "Software"),
                (Bound(old, ItemProperty.CrmAccountsJSON), Bound(old, ItemProperty.CrmContactsJSON), Bound(old, ItemProperty.CrmWalletSharesJSON)));
            Assert.Equal(("122", "132", "142"),
                (Bound(old, ItemProperty.CrmProjectsJSON), Bound(old, ItemProperty.CrmPotentialsJSON), Bound(old, ItemProperty.CrmQuotesJSON)));
            Assert.Equal(FolderManager.BuildIndex(old), m_Crm.GetCalendarItem(record.id).activity_id_ext);
            Assert.Equal(ModifiedTime(record.id), Prop(old, ItemProperty.CrmModifiedTime));
            // The converted appointment is saved, with no pending changes.
            Assert.True(old.Saved);
        }

        [Fact]
        public void CrmToOutlook_SavesTheAppointmentsItRead_SoOutlookToCrmSendsThemNext()
        {
            LogIn();
            var item = NewAppointment("Read first", 1, 9);

            // CrmToOutlook saves appointments it reads, even one with no CRM record yet.
            CrmToOutlook();
            Assert.True(item.Saved);
            OutlookToCrm();

            Assert.Equal("Read first", Record(item).subject);
        }

        [Fact]
        public void OutlookToCrm_RecordChangedInCrmSinceLastSync_CrmWins_UnlessCrmMayNotModifyTheType()
        {
            LogIn();
            var item = NewAppointment("Both sides", 1, 9);
            OutlookToCrm();
            // The CRM record now changes after the last sync, while the appointment does not.
            UpdateRecord(CrmId(item), record => record.subject = "Changed in CRM");

            // The CRM's later change is kept over Outlook's older subject.
            OutlookToCrm();
            Assert.Equal("Changed in CRM", Record(item).subject);

            // Preferences: CRM changes of meetings do not reach Outlook, so Outlook's version is the one kept.
            Config oneWay = Default.LoadConfig();
            // With meetings dropped from CrmModifyDeleteItems, this run writes Outlook's subject
            // back over the CRM's.
            oneWay.CrmSettings.CrmModifyDeleteItems.Selected["All"] = false;
            oneWay.CrmSettings.CrmModifyDeleteItems.Selected["Meeting"] = false;
            OutlookToCrm(oneWay);
            Assert.Equal("Both sides", Record(item).subject);
        }

        [Fact]
        public void OutlookToCrm_TypeNotCreatedInCrm_StaysOutOfTheCrm()
        {
            LogIn();
            var meeting = NewAppointment("Meeting only in Outlook", 1, 9);
            var call = NewAppointment("Call", 1, 11, item => Utility.SetProperty(item.UserProperties, ItemProperty.CrmActivityType, "Call"));
            Config callsOnly = Default.LoadConfig();
            // Only calls may be created from Outlook, so the meeting gets no record.
            callsOnly.CrmSettings.OutlookCreateNewItems.Selected["All"] = false;
            callsOnly.CrmSettings.OutlookCreateNewItems.Selected["Meeting"] = false;
            callsOnly.CrmSettings.OutlookCreateNewItems.Selected["Call"] = true;

            OutlookToCrm(callsOnly);

            // A CrmId of 0 means the meeting was never created in the CRM.
            Assert.Equal(0, CrmId(meeting));
            Assert.Equal("Call", Record(call).subject);
        }

        /// <summary>
        /// Without a stored CRM time an appointment's Outlook time is compared in the CRM's time zone
        /// (Europe/Helsinki): changed just after the CRM, Outlook wins also where the local clock is behind it.
        /// </summary>
        [Fact]
        public void OutlookToCrm_NoStoredCrmTime_ComparesTheOutlookTimeInTheCrmTimeZone()
        {
            LogIn();
            var item = NewAppointment("Time zone", 1, 9);
            OutlookToCrm();

            item.Subject = "Time zone changed";
            // With the stored time cleared, only the appointment's own modification time is left
            // to compare.
            Utility.SetProperty(item.UserProperties, ItemProperty.CrmModifiedTime, null);
            item.Save();
            OutlookToCrm();

            Assert.Equal("Time zone changed", Record(item).subject);
        }

        /// <summary>Under Finnish settings (time separator '.') the times still go in the CRM's format.</summary>
        [Fact]
        public void OutlookToCrm_FinnishCulture_SendsTheTimesInTheCrmFormat()
        {
            LogIn();
            // Set as the default for threads, rather than on the current thread, so threads the
            // task runs on without a culture of their own use fi-FI too.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("fi-FI");
            try
            {
                var item = NewAppointment("Finnish", 1, 9);
                OutlookToCrm();
                Assert.Equal((CrmTime(1, 9), CrmTime(1, 10)), (Record(item).start_date, Record(item).due_date));
            }
            finally
            {
                // Reset so that later tests run under the default culture.
                CultureInfo.DefaultThreadCurrentCulture = null;
            }
        }

        [Fact]
        public void PrivateSync2_PrivateItemsStayOnTheirSide()
        {
            LogIn(c => c.PrivateSync = 2);
            var personal = NewAppointment("Doctor", 1, 16, item => item.Sensitivity = OlSensitivity.olPrivate);
            // @private escapes the C# keyword for the record's field.
            var record = NewRecord("Private in CRM", 1, 8, r => r.@private = true);

            OutlookToCrm();
            CrmToOutlook();

            // With PrivateSync 2, the private appointment gets no CRM id.
            Assert.Equal(0, CrmId(personal));
            // The private CRM record gets no appointment in Outlook.
            Assert.Null(Appointment(record.id));
        }

        /// <summary>
        /// A bound record that the window no longer finds: CrmToOutlook keeps the appointment while the record is
        /// still the user's and removes it once it is someone else's; OutlookToCrm takes the CRM's version.
        /// </summary>
        [Fact]
        public void RecordLeavingTheWindow_KeptOrRemovedByOwner_OutlookTakesTheCrmVersion()
        {
            LogIn();
            var moved = NewRecord("Moved away", 1, 9);
            var handedOver = NewRecord("Handed over", 1, 11);
            CrmToOutlook();
            // Moved twenty days out, out of the window's reach, while still the user's.
            UpdateRecord(moved.id, record => { record.start_date = CrmTime(20, 9); record.due_date = CrmTime(20, 10); });
            // UserId + 1 hands the record to another user.
            UpdateRecord(handedOver.id, record => record.assigned_user_id = Default.Config.UserId + 1);

            CrmToOutlook();
            // The moved record's appointment stays, with its old start.
            Assert.Equal(At(1, 9), Appointment(moved.id).Start);
            Assert.Null(Appointment(handedOver.id));

            OutlookToCrm();
            // The next OutlookToCrm takes the CRM's start.
            Assert.Equal(At(20, 9), Appointment(moved.id).Start);
        }

        /// <summary>Where Preferences keep CRM changes of meetings out of Outlook, a handed-over record's appointment stays.</summary>
        [Fact]
        public void RecordHandedOver_CrmMayNotDeleteTheType_AppointmentStays()
        {
            LogIn();
            var handedOver = NewRecord("Handed over", 1, 11);
            CrmToOutlook();
            UpdateRecord(handedOver.id, record => record.assigned_user_id = Default.Config.UserId + 1);

            Config noDeletes = Default.LoadConfig();
            noDeletes.CrmSettings.CrmModifyDeleteItems.Selected["All"] = false;
            noDeletes.CrmSettings.CrmModifyDeleteItems.Selected["Meeting"] = false;
            // With meetings dropped from CrmModifyDeleteItems, CrmToOutlook leaves the handed-over
            // meeting in place.
            CrmToOutlook(noDeletes);

            Assert.NotNull(Appointment(handedOver.id));
        }

        /// <summary>An appointment's window, as the ribbon's callbacks get it.</summary>
        class Window : Inspector
        {
            /// <summary>
            /// The item the ribbon callbacks read and write.
            /// </summary>
            public object CurrentItem { get; set; }
            public event InspectorEvents_10_CloseEventHandler Close;
        }

        class RibbonControl : IRibbonControl
        {
            public string Id { get; set; }
            /// <summary>
            /// Always the appointment tab.
            /// </summary>
            public string Tag => "TabAppointment";
            public object Context { get; set; }
        }

        /// <summary>
        /// The appointment ribbon's Status and Type drop-downs as Outlook loads them (GetSelectedItemIndex); a
        /// choice (SetSelectedItemIndex) goes through ItemClick_TabAppointment, which also opens the search
        /// windows and so needs WPF here.
        /// </summary>
        [Fact]
        public void AppointmentDropDowns_Load_SeedStatusAndTypeDefaults_AndShowAChosenValue()
        {
            // Only setup and preferences are needed; the drop-downs are read without a login.
            m_AddIn.SetUp();
            Assert.Null(m_AddIn.SavePreferences(c => c.DefaultType = "Meeting").Error);
            var item = NewAppointment("Drop-downs", 1, 9);
            var window = new Window { CurrentItem = item };

            // Loading the Type drop-down writes the default type into an item that has none and
            // returns its index.
            int type = GUI.Manager.GetSelectedItemIndex(new RibbonControl { Id = "Type", Context = window });
            // The index is ignored; this call seeds the Planned status into the item.
            GUI.Manager.GetSelectedItemIndex(new RibbonControl { Id = "Status", Context = window });

            Assert.Equal(("Meeting", "Planned"), (Prop(item, ItemProperty.CrmActivityType), Prop(item, ItemProperty.CrmEventStatus)));
            Assert.Equal(GUI.TabAppointment.Type.GetChildIndex("Meeting"), type);
            // Rules out a match that is only the first entry.
            Assert.NotEqual(0, type);

            // Once a status is stored, loading the drop-down shows it instead of seeding a
            // default.
            Utility.SetProperty(item.UserProperties, ItemProperty.CrmEventStatus, "Held");
            int status = GUI.Manager.GetSelectedItemIndex(new RibbonControl { Id = "Status", Context = window });
            Assert.Equal(GUI.TabAppointment.Status.GetChildIndex("Held"), status);
            Assert.NotEqual(0, status);
            Assert.Equal("Held", Prop(item, ItemProperty.CrmEventStatus));
        }
    }
}
