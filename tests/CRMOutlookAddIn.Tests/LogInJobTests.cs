/*
 * Exercises the add-in's log-in lifecycle against a shared CRM server fixture. Each test builds a
 * fresh JobHarness and drives it through setup, preferences, log-in, log-out or unpair tasks. It
 * then checks the session in GUI.Manager, the persisted Default.Config and which ribbon items are
 * enabled. All tests work on the static Default, GUI, FolderManager and TaskManager state, so the
 * Collection attribute keeps them from running in parallel with the other classes in that
 * collection. The common path is SetUp, whose converterDone parameter decides whether the version
 * conversion counts as done, followed by LogIn. The helpers Unpair and NewBoundAppointment build
 * on a logged-in calendar whose folder is bound to the CRM.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using CRMOutlookAddIn.Interface;
using CRMOutlookAddIn.Settings;
using CRMOutlookAddIn.Synchronization;
using CRMOutlookAddIn.Tasks;
using CRMOutlookAddIn.Utilities;
using Microsoft.Office.Interop.Outlook;
using Xunit;

namespace CRMOutlookAddIn.Tests
{
    /// <summary>
    /// Log in (manual and automatic), log out (manual and forced), CRM setup,
    /// preferences, unpair, and the ribbon's enabled items after each.
    /// </summary>
    [Collection(CrmServerCollection.Name)]
    public class LogInJobTests : IDisposable
    {
        /// <summary>
        /// xUnit constructs the class anew for each test, so each test gets its own harness, while
        /// the static GUI and Default state it touches is shared.
        /// </summary>
        readonly JobHarness m_AddIn;

        public LogInJobTests(CrmServerFixture crm)
        {
            m_AddIn = new JobHarness(crm);
        }

        /// <summary>
        /// xUnit calls this after each test and hands teardown to the harness.
        /// </summary>
        public void Dispose() => m_AddIn.Dispose();

        /// <summary>
        /// True only when both sync buttons are enabled, so Assert.False(SyncEnabled) already holds
        /// when either one of them is disabled.
        /// </summary>
        static bool SyncEnabled => GUI.TabAddIns.OutlookToCrm.Enabled && GUI.TabAddIns.CrmToOutlook.Enabled;

        [Fact]
        public void LogIn_SavesSettingsSetsSessionAndUserAndStartsHooks()
        {
            m_AddIn.SetUp();
            // Before log-in the LoginMode toggle offers logging in and Preferences is reachable,
            // while sync and the appointment tab's Accounts stay disabled.
            Assert.Equal("logIn", GUI.TabAddIns.LoginMode.CurrentState);
            Assert.True(GUI.TabAddIns.LoginMode.Enabled && GUI.TabAddIns.Preferences.Enabled);
            Assert.False(GUI.TabAddIns.OutlookToCrm.Enabled || GUI.TabAppointment.Accounts.Enabled);

            var task = m_AddIn.LogIn(rememberPassword: true);

            Assert.Null(task.Error);
            // OpenConverter false means the conversion was already done, so the full log-in ran
            // rather than the credential-only path of the next test.
            Assert.False((bool)task.Results["OpenConverter"]);
            Assert.True(GUI.Manager.Connected);
            Assert.Equal(m_AddIn.Crm.Username, GUI.Manager.User.username);
            // The session user's id must equal the UserId that setup saved in the config.
            Assert.Equal(Default.Config.UserId, GUI.Manager.User.id);
            Assert.Equal("logOut", GUI.TabAddIns.LoginMode.CurrentState);
            // Preferences is disabled while logged in, the reverse of its state before log-in.
            Assert.False(GUI.TabAddIns.Preferences.Enabled);
            Assert.True(SyncEnabled && GUI.TabAppointment.Accounts.Enabled && GUI.ContextMenu.AddMailToCrm.Enabled);

            // LogInSave: what the window changed is in the settings file.
            Default.Config = new Config();
            // Replacing Config first makes the assertions below depend only on what LoadFile reads
            // back from disk, not on the in-memory object the log-in changed.
            Default.LoadFile();
            Assert.True(Default.Config.RememberPassword);
            Assert.Equal(m_AddIn.Crm.Password, Default.Config.Password);

            // The calendar's hooks: a new appointment is pushed by one hooked task after the hook delay.
            var appointment = (AppointmentItem)m_AddIn.Calendar.Items.Add(OlItemType.olAppointmentItem);
            appointment.Subject = "Hooked";
            appointment.Start = DateTime.Today.AddHours(9);
            appointment.End = DateTime.Today.AddHours(10);
            appointment.Save();
            // SpinUntil polls for up to 15 seconds; reaching a count of 1 shows that saving the
            // appointment triggered a hooked task, so log-in started the hooks.
            Assert.True(SpinWait.SpinUntil(() => OutlookManager.Status.OutlookHookedTaskCount == 1, 15000));
        }

        [Fact]
        public void LogIn_ConverterNotDone_ChecksCredentialsOnlyAndAsksForTheConverter()
        {
            // converterDone: false leaves the version conversion pending, which switches log-in to
            // checking credentials only.
            m_AddIn.SetUp(converterDone: false);
            // Captured to prove that log-in leaves the session present after SetUp in place
            // instead of creating a new one.
            var preferencesSession = GUI.Manager.CrmSession;

            var task = m_AddIn.LogIn();

            Assert.Null(task.Error);
            Assert.True((bool)task.Results["OpenConverter"]);
            // Same reference, not just an equal one: no new session was created and no user was
            // loaded.
            Assert.Same(preferencesSession, GUI.Manager.CrmSession);
            Assert.Null(GUI.Manager.User);

            // Until the conversion is done nothing that needs the CRM data is enabled, even logged in.
            GUI.RefreshButtons(true);
            Assert.Equal("logOut", GUI.TabAddIns.LoginMode.CurrentState);
            Assert.False(SyncEnabled || GUI.TabAppointment.Contacts.Enabled || GUI.TabAppointment.Status.Enabled);
        }

        [Fact]
        public void LogIn_WrongPassword_FailsWithTheCrmMessageAndLeavesNoSession()
        {
            m_AddIn.SetUp();

            // Appending a character to the fixture's password guarantees a mismatch.
            var task = m_AddIn.LogIn(m_AddIn.Crm.Password + "x");

            // The error carries the CRM's own text, and the failed log-in must leave no session,
            // no user and Connected false.
            Assert.Contains("Invalid username or password", task.Error.Message);
            Assert.Null(GUI.Manager.CrmSession);
            Assert.Null(GUI.Manager.User);
            Assert.False(GUI.Manager.Connected);
        }

        [Fact]
        public void AutomaticLogin_AtStartUp_LogsInWithTheRememberedPassword()
        {
            // The state is built by hand instead of with SetUp: setup, preferences with
            // AutomaticLogin on, the converter flag set and persisted, then a log-in with the
            // password remembered so that it lands in the settings file.
            Assert.Null(m_AddIn.SaveSetup().Error);
            Assert.Null(m_AddIn.SavePreferences(config => config.AutomaticLogin = true).Error);
            Default.VersionConfig.ConverterDone = true;
            Default.SaveVersionConvert();
            Assert.Null(m_AddIn.LogIn(rememberPassword: true).Error);
            // Restart reloads the settings from disk; afterwards nothing is connected, so the task
            // below is what brings the session back.
            m_AddIn.Restart();
            Assert.False(GUI.Manager.Connected);

            // InterfaceManager.AutomaticLogin names MessageBox (WPF); this is the task it queues.
            Assert.True(Default.Config.AutomaticLogin && Default.Config.RememberPassword && Default.Config.IsValid());
            // The parameters are the loaded config, the remembered password read back from it and
            // the persisted converter flag.
            var task = m_AddIn.Run(new LogInTask
            {
                Params =
                {
                    ["Config"] = Default.Config,
                    ["Password"] = Default.Config.Password,
                    ["ConverterDone"] = Default.VersionConfig.ConverterDone,
                }
            });
            // Refresh is called so that the ribbon state checked below reflects the new session.
            GUI.Manager.Refresh();

            Assert.Null(task.Error);
            Assert.True(GUI.Manager.Connected);
            Assert.Equal(m_AddIn.Crm.Username, GUI.Manager.User.username);
            Assert.Equal("logOut", GUI.TabAddIns.LoginMode.CurrentState);
            Assert.True(SyncEnabled);
        }

        [Fact]
        public void LogOut_FromTheRibbon_EndsTheSession()
        {
            m_AddIn.SetUp();
            m_AddIn.LogIn();

            // The ribbon's LoginMode while logged in (ItemClick_TabAddIns also names the LogIn window).
            var task = new LogOutTask();
            // Subscribing RefreshHandler to TaskDone makes the ribbon update when the log-out
            // finishes, and the LoginMode assertions below rely on that.
            task.TaskDone += GUI.Manager.RefreshHandler;
            m_AddIn.Run(task);

            Assert.Null(task.Error);
            Assert.Null(GUI.Manager.CrmSession);
            Assert.Null(GUI.Manager.User);
            Assert.Equal("logIn", GUI.TabAddIns.LoginMode.CurrentState);
            Assert.True(GUI.TabAddIns.LoginMode.Enabled && GUI.TabAddIns.Preferences.Enabled);
            Assert.False(SyncEnabled);
        }

        [Fact]
        public void ForcedLogOut_OnALostEndpoint_WaitsForTheOpenTasks()
        {
            m_AddIn.SetUp();
            m_AddIn.LogIn();
            // A config save that takes at least one second is queued before the endpoint error, so
            // the forced log-out has an open task to wait for.
            bool saved = false;
            var save = new SaveConfigTask { MinimumTaskTime = 1000, Params = { { "Config", Default.LoadConfig() } } };
            save.TaskDone += t => saved = true;
            TaskManager.Add(save);

            // An EndpointNotFoundException reaching HandleError is what starts the forced log-out.
            GUI.Manager.HandleError(new EndpointNotFoundException("no CRM there"));

            // The session is cleared asynchronously, so the test polls for up to 10 seconds; saved
            // being true by then shows the save task completed before the log-out finished.
            Assert.True(SpinWait.SpinUntil(() => GUI.Manager.CrmSession == null, 10000));
            Assert.True(saved);
            Assert.Null(GUI.Manager.User);
        }

        [Fact]
        public void CrmSetup_SavesKeyUserAndFoldersAndBindsTheCalendar()
        {
            // Runs setup alone, without SetUp or log-in, so the config holds only what setup
            // writes.
            var task = m_AddIn.SaveSetup();

            Assert.Null(task.Error);
            Config config = Default.Config;
            Assert.Equal(m_AddIn.Crm.Url, config.CrmUrl);
            // Hash differs from the plain key while LoadApiKey recovers it, so the key is stored
            // in a transformed form, not as it was given.
            Assert.NotEqual(m_AddIn.Crm.ApiKey, config.Hash);
            Assert.Equal(m_AddIn.Crm.ApiKey, config.LoadApiKey());
            Assert.Equal(m_AddIn.Crm.Username, config.Username);
            // A positive id shows that setup resolved the user against the CRM.
            Assert.True(config.UserId > 0);
            NameSpace session = m_AddIn.Outlook.Session;
            Assert.Equal(m_AddIn.Calendar.EntryID, config.CalendarFolderId);
            Assert.Equal(session.GetDefaultFolder(OlDefaultFolders.olFolderContacts).EntryID, config.ContactFolderId);
            Assert.Equal(session.GetDefaultFolder(OlDefaultFolders.olFolderDeletedItems).EntryID, config.DeleteFolderId);
            Assert.Equal("outlook@localhost", config.EmailAddress);
            // The calendar folder is bound to this CRM URL and user id, and FolderManager now
            // tracks it as the calendar folder.
            Assert.True(FolderManager.MatchFolderBinding(config.CalendarFolderId, config.CrmUrl, config.UserId.ToString()).Success);
            Assert.Equal(config.CalendarFolderId, FolderManager.CalendarFolderId);
            // The picklists come with Preferences: until then the setup is not complete.
            Assert.False(config.IsValid());
            // Because IsValid is false, LoginMode stays disabled.
            Assert.False(GUI.TabAddIns.LoginMode.Enabled);
        }

        [Fact]
        public void CrmSetup_CalendarBelowTheDefaultOne_IsListedAndBound()
        {
            // A subfolder created under the default calendar must appear among the children of the
            // first active folder, and that listed entry, passed to setup, becomes the bound
            // calendar.
            MAPIFolder team = m_AddIn.Calendar.Folders.Add("Team");
            OutlookFolder listed = FolderManager.GetActiveFolders()[0].GetAllChilds().Single(f => f.EntryID == team.EntryID);

            Assert.Null(m_AddIn.SaveSetup(calendar: listed).Error);
            Assert.Equal(team.EntryID, Default.Config.CalendarFolderId);
        }

        [Fact]
        public void CrmSetup_Refused_LeavesTheSettingsAsTheyWere()
        {
            var placeholder = new OutlookFolder { FolderName = "Empty", EntryID = "*INVALID*" };
            // The first of three refusals in turn: an invalid calendar entry, a wrong password and
            // a calendar already bound to another CRM URL, each ending in its own error message.
            Assert.Equal(GUI.MessageBoxes.InvalidCalendar.Label, m_AddIn.SaveSetup(calendar: placeholder).Error.Message);

            Assert.Contains("Invalid username or password", m_AddIn.SaveSetup(password: "x").Error.Message);

            FolderManager.SetFolderBinding(m_AddIn.Calendar.EntryID, "https://other-crm.example", 7);
            Assert.Equal(GUI.MessageBoxes.UnpairBeforeSwitch.Label, m_AddIn.SaveSetup().Error.Message);

            // After all three refusals the URL is still empty, there is no hash and no settings
            // file was written, so a refused setup persists nothing.
            Assert.Equal("", Default.Config.CrmUrl);
            Assert.Null(Default.Config.Hash);
            Assert.False(File.Exists(Path.Combine(Default.AppData, "Settings.dat")));
        }

        [Fact]
        public void Preferences_LoadPicklistsPerLanguage_AndSaveTheEdits()
        {
            // Setup must be complete before preferences can load the CRM's picklists.
            m_AddIn.SaveSetup();

            var task = m_AddIn.SavePreferences(config =>
            {
                // One save switches both the add-in's interface language and the picklist
                // language.
                config.AddInLanguage = (int)Language.Finnish;
                config.CrmSettings.PickListLanguage = "fi_fi";
            });

            Assert.Null(task.Error);
            CrmSettings crm = Default.Config.CrmSettings;
            // Two picklist languages are available; the activity type map for a language is keyed
            // by the translated label and yields the internal value.
            Assert.Equal(new[] { "en_us", "fi_fi" }, crm.AvailableLanguages.Keys);
            Assert.Equal("Meeting", crm.AllActivityTypes.GetFields("fi_fi")["Tapaaminen"]);
            Assert.Equal("Planned", crm.AllEventStatus.GetFields("en_us")["Planned"]);
            // After a fresh preferences load, All is ticked in both the create selection and the
            // modify/delete selection.
            Assert.True(crm.OutlookCreateNewItems.Selected["All"] && crm.CrmModifyDeleteItems.Selected["All"]);
            Assert.True(crm.Validate());
            // With the picklists loaded the config is complete, so LoginMode becomes enabled,
            // unlike after setup alone.
            Assert.True(Default.Config.IsValid());
            Assert.False(Default.Config.ExchangeSyncEnabled);
            Assert.Equal("fi_fi", crm.PickListLanguage);
            // The Finnish label shows that the language change reached the ribbon.
            Assert.Equal("Asetukset", GUI.TabAddIns.Preferences.Label);
            Assert.Equal("logIn", GUI.TabAddIns.LoginMode.CurrentState);
            Assert.True(GUI.TabAddIns.LoginMode.Enabled);
        }

        [Fact]
        public void Preferences_LoadedAgain_KeepTheUsersTicks()
        {
            m_AddIn.SetUp();
            // Two saves change ticks, turning Call on and then All off. The third save, with no
            // edits, reloads the preferences, and those ticks must survive that reload.
            m_AddIn.SavePreferences(config => config.CrmSettings.OutlookCreateNewItems.Selected["Call"] = true);
            m_AddIn.SavePreferences(config => config.CrmSettings.OutlookCreateNewItems.Selected["All"] = false);

            m_AddIn.SavePreferences();

            var selected = Default.Config.CrmSettings.OutlookCreateNewItems.Selected;
            Assert.True(selected["Call"]);
            Assert.False(selected["All"] || selected["Meeting"]);
        }

        [Fact]
        public void Preferences_ExchangeSyncOnForTheUser_DisablesTheManualSync()
        {
            // Sets up the fixture's other user, whose CRM account has Exchange sync switched on.
            Assert.Null(m_AddIn.SaveSetup(username: m_AddIn.Crm.OtherUsername, password: m_AddIn.Crm.OtherPassword).Error);
            m_AddIn.SavePreferences();
            // The converter flag is set in memory only, which is enough for log-in to take the
            // full path.
            Default.VersionConfig.ConverterDone = true;

            Assert.True(Default.Config.ExchangeSyncEnabled);
            Assert.Null(m_AddIn.LogIn(m_AddIn.Crm.OtherPassword).Error);
            Assert.Equal("logOut", GUI.TabAddIns.LoginMode.CurrentState);
            // Both manual sync buttons stay off, while the appointment tab's Accounts remains
            // usable.
            Assert.False(GUI.TabAddIns.OutlookToCrm.Enabled || GUI.TabAddIns.CrmToOutlook.Enabled);
            Assert.True(GUI.TabAppointment.Accounts.Enabled);
        }

        [Fact]
        public void SettingsFile_IsEncrypted_AndReadBackAtStartUp()
        {
            m_AddIn.SetUp();
            // Reads the raw file: neither the username nor a config property name appears in it,
            // so the content is not plainly serialized text.
            string file = File.ReadAllText(Path.Combine(Default.AppData, "Settings.dat"));
            Assert.DoesNotContain(m_AddIn.Crm.Username, file);
            Assert.DoesNotContain("CalendarFolderId", file);
            // Kept so that it can be compared after Restart reloads the config from disk.
            string hash = Default.Config.Hash;

            m_AddIn.Restart();

            Assert.Equal(hash, Default.Config.Hash);
            Assert.Equal(m_AddIn.Crm.ApiKey, Default.Config.LoadApiKey());
            Assert.True(Default.Config.IsValid());
            Assert.True(Default.VersionConfig.ConverterDone);
            Assert.Equal(m_AddIn.Calendar.EntryID, FolderManager.CalendarFolderId);
            Assert.True(GUI.TabAddIns.LoginMode.Enabled);
        }

        [Fact]
        public void Unpair_BoundItemsLoseTheirCrmLink_AndTheBindingIsReset()
        {
            m_AddIn.SetUp();
            var appointment = NewBoundAppointment();
            // The appointment's CrmId links it to a CRM calendar item; it is captured to check the
            // CRM side after the unpair.
            int crmId = int.Parse(Utility.GetProperty(appointment.UserProperties, ItemProperty.CrmId));
            // The calendar's current binding supplies the URL and user id the unpair task expects.
            var binding = FolderManager.MatchFolderBinding(m_AddIn.Calendar.EntryID, Default.Config.CrmUrl, Default.Config.UserId.ToString());

            var task = m_AddIn.Run(Unpair(force: false, binding.CrmUrl, binding.UserId));

            Assert.Null(task.Error);
            // One binding is cleared: the CRM item loses its external id, the Outlook item's CrmId
            // is reset to 0 and the folder no longer matches the binding.
            Assert.Equal(1, task.Results["ClearedBindings"]);
            Assert.True(string.IsNullOrEmpty(GUI.Manager.CrmSession.GetCalendarItem(crmId).activity_id_ext));
            Assert.Equal("0", Utility.GetProperty(appointment.UserProperties, ItemProperty.CrmId));
            Assert.False(FolderManager.MatchFolderBinding(m_AddIn.Calendar.EntryID, Default.Config.CrmUrl, Default.Config.UserId.ToString()).Success);
        }

        [Fact]
        public void Unpair_CrmStopped_FailsUnlessForced()
        {
            m_AddIn.SetUp();
            var appointment = NewBoundAppointment();
            int crmId = int.Parse(Utility.GetProperty(appointment.UserProperties, ItemProperty.CrmId));
            // No CRM answers at this URL, so every CRM call made by the task fails.
            const string stopped = "https://localhost:1";

            var failed = m_AddIn.Run(Unpair(force: false, stopped, Default.Config.UserId.ToString()));

            // Without force, the communication failure aborts the unpair and the Outlook item
            // keeps its CrmId.
            Assert.IsAssignableFrom<CommunicationException>(failed.Error);
            Assert.Equal(crmId.ToString(), Utility.GetProperty(appointment.UserProperties, ItemProperty.CrmId));

            // With force, the local side is cleared anyway: CrmId becomes 0 and the binding is
            // gone, while the CRM item, never reached, keeps its external id.
            var forced = m_AddIn.Run(Unpair(force: true, stopped, Default.Config.UserId.ToString()));

            Assert.Null(forced.Error);
            Assert.Equal(1, forced.Results["ClearedBindings"]);
            Assert.Equal("0", Utility.GetProperty(appointment.UserProperties, ItemProperty.CrmId));
            Assert.False(string.IsNullOrEmpty(GUI.Manager.CrmSession.GetCalendarItem(crmId).activity_id_ext));
            Assert.False(FolderManager.MatchFolderBinding(m_AddIn.Calendar.EntryID, Default.Config.CrmUrl, Default.Config.UserId.ToString()).Success);
        }

        /// <summary>The parameters CrmSetup's Unpair sets (the folder's own binding).</summary>
        ClearBindingTask Unpair(bool force, string folderCrmUrl, string folderUserId) => new ClearBindingTask
        {
            Params =
            {
                { "ForceUnpair", force },
                { "Config", Default.LoadConfig() },
                { "ApiKey", Default.Config.LoadApiKey() },
                { "FolderId", m_AddIn.Calendar.EntryID },
                { "FolderCrmUrl", folderCrmUrl },
                { "FolderUserId", folderUserId },
            }
        };

        /// <summary>
        /// A meeting today, bound to the CRM by the add-in's own Outlook-to-CRM sync after logging in (so
        /// the hooks do not push it again).
        /// </summary>
        AppointmentItem NewBoundAppointment()
        {
            var appointment = (AppointmentItem)m_AddIn.Calendar.Items.Add(OlItemType.olAppointmentItem);
            appointment.Subject = "Unpair me";
            appointment.Start = DateTime.Today.AddHours(13);
            appointment.End = DateTime.Today.AddHours(14);
            // The activity type is set before the save, and the save happens before log-in.
            Utility.SetProperty(appointment.UserProperties, ItemProperty.CrmActivityType, "Meeting");
            appointment.Save();
            Assert.Null(m_AddIn.LogIn().Error);
            // A non-manual appointment sync with a freshly loaded config; afterwards the item must
            // carry a valid CrmId.
            var sync = m_AddIn.Run(new OutlookToCrmTask
            {
                Params = { ["Config"] = Default.LoadConfig(), ["ItemType"] = ItemType.Appointment, ["Manual"] = false }
            });
            Assert.Null(sync.Error);
            Assert.True(Utility.ValidCrmId(Utility.GetProperty(appointment.UserProperties, ItemProperty.CrmId)));
            return appointment;
        }
    }
}
