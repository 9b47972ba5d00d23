/*
 * Code-behind for the preferences window: it loads the add-in configuration in a background task,
 * binds the window's controls to that configuration, and saves it back in a second task. Control
 * flows from StartBuild through the task's LoadDone callback into Build, and from the Save button
 * into SaveDone. The fields iSaveConfig and iLoading carry state between these steps. iSaveConfig
 * stays null until the first load finishes, so Build and the Save button depend on LoadDone having
 * run. RefreshItems restarts the same load sequence.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using CRMOutlookAddIn.Interface;
using static CRMOutlookAddIn.Interface.GUI;
using CRMOutlookAddIn.Settings;
using CRMOutlookAddIn.Synchronization;
using CRMOutlookAddIn.Tasks;
using CRMOutlookAddIn.Utilities;

namespace CRMOutlookAddIn.FormControls
{
    /// <summary>
    /// Interaction logic for Preferences.xaml
    /// </summary>
    public partial class Preferences
    {
        /// <summary>
        /// Configuration object that the controls bind to and that is handed to the save task.
        /// LoadDone sets it from the task result, or from Default.LoadConfig() when the load fails
        /// but CRM fields are already loaded.
        /// </summary>
        private Config iSaveConfig;
        /// <summary>
        /// True from StartBuild until LoadDone runs on the UI thread. RefreshItems checks it so a
        /// refresh cannot start a second load while one is still pending.
        /// </summary>
        private bool iLoading;

        /// <summary>
        /// Preferences constructor
        /// </summary>
        public Preferences()
        {
            InitializeComponent();

            iVersionNumber.Content = "Version " + Default.PROGRAM_VERSION;

            // The named grids are assigned to CustomGrid and LoadGrid before the load screen is
            // created and shown.
            CustomGrid = iCustomGrid;
            LoadGrid = iLoadGrid;

            CreateLoadScreen(0.7, 15);

            // These four boxes only display values that Build fills in. The CRM connection is
            // changed through the iConfig button, which opens CrmSetup.
            SetDisabled(iServiceUrl);
            SetDisabled(iUserName);
            SetDisabled(iEmail);
            SetDisabled(iCalendar);

            // Controls get their content only after the asynchronous load finishes and LoadDone
            // calls Build.
            StartBuild();
        }

        /// <summary>
        /// Start building preferences
        /// </summary>
        private void StartBuild ()
        {
            iLoading = true;

            // Locking and covering the page keeps the user away from controls that have no
            // bindings yet.
            SetLock(true);
            SetLoadScreen(Visibility.Visible);

            var task = new InitializePreferencesTask { MinimumTaskTime = 1500 };

            // The handler is attached before the task is queued, so it is in place whenever the
            // task finishes.
            task.TaskDone += LoadDone;

            TaskManager.Add(task);
        }

        /// <summary>
        /// Performed when the load task is done
        /// </summary>
        /// <param name="task">Task</param>
        private void LoadDone(Task task)
        {
            // TaskDone may be raised off the UI thread. Dispatcher.Invoke runs the body on the
            // window's thread, which WPF requires before controls can be touched.
            Dispatcher.Invoke(() =>
            {
                iLoading = false;

                SetLoadScreen(Visibility.Hidden);

                // On failure, the page is still built if CRM fields were already loaded, using a
                // freshly loaded config. Otherwise the page stays locked. In both cases the error
                // is reported and the method returns before task.Results is read.
                if (task.Error != null)
                {
                    if (Default.Config.CrmSettings.CrmFieldsLoaded)
                    {
                        iSaveConfig = Default.LoadConfig();

                        SetLock(false);

                        Build();
                    }
                    else
                    {
                        // The page is locked with iConfig passed as the one element excluded,
                        // which points the user to CRM setup.
                        SetLock(true, new UIElement[] { iConfig });
                    }

                    GUI.Manager.HandleError(task.Error);

                    return;
                }

                // The key must match the one the load task stores. The cast throws if the stored
                // value is not a Config.
                iSaveConfig = (Config) task.Results["Config"];

                SetLock(false);

                Build();
            });
        }

        /// <summary>
        /// Build the page
        /// </summary>
        private void Build()
        {
            // Requires iSaveConfig to be set. The bindings below target iSaveConfig and its
            // CrmSettings, so edits in the window change those objects directly.
            var crmSettings = iSaveConfig.CrmSettings;
            var pickListLanguage = crmSettings.PickListLanguage;
            var addInLanguages = Utility.EnumToDictionary(typeof (Language));
            var pickListLanguages = crmSettings.GetPickListLanguages();
            var emptyValue = PreferencesWindow.EmptyBox.Label;

            Title = PreferencesWindow.Title.Label;
            CreateBinding(iDorreNexGroup, PreferencesWindow.DorreNexGroup, BindingType.GroupBox);
            CreateBinding(iLanguagesGroup, PreferencesWindow.LanguagesGroup, BindingType.GroupBox);
            CreateBinding(iCalendarGroup, PreferencesWindow.CalendarGroup, BindingType.GroupBox);
            CreateBinding(iOutlookToCrmGroup, PreferencesWindow.OutlookToCrmGroup, BindingType.GroupBox);
            CreateBinding(iCrmToOutlookGroup, PreferencesWindow.CrmToOutlookGroup, BindingType.GroupBox);
            CreateBinding(iServiceUrl, iSaveConfig, "CrmUrl", TextBox.TextProperty);
            CreateBinding(iConfig, PreferencesWindow.Config, BindingType.Button);
            CreateBinding(iAutomaticLogin, PreferencesWindow.AutomaticLogin, BindingType.CheckBox);
            // iAutomaticLogin gets two bindings: the earlier one supplies its caption, this one
            // ties its checked state to AutomaticLogin.
            CreateBinding(iAutomaticLogin, iSaveConfig, "AutomaticLogin", ToggleButton.IsCheckedProperty);
            CreateBinding(iAddInLanguageLabel, PreferencesWindow.AddInLanguage, BindingType.Label);
            CreateBinding(iPicklistsLanguageLabel, PreferencesWindow.PicklistsLanguage, BindingType.Label);
            CreateBinding(iAddInLanguage, addInLanguages, iSaveConfig, "AddInLanguage");
            CreateBinding(iPicklistsLanguage, pickListLanguages, crmSettings, "PickListLanguage");

            CreateBinding(iEnableSync, PreferencesWindow.EnableSync, BindingType.CheckBox);
            CreateBinding(iCreateContacts, PreferencesWindow.CreateContacts, BindingType.CheckBox);
            CreateBinding(iSendErrorReports, PreferencesWindow.SendErrorReports, BindingType.CheckBox);

            CreateBinding(iPrivateSyncLabel, PreferencesWindow.PrivateSync, BindingType.Label);
            CreateBinding(iAccountsRelationsLabel, PreferencesWindow.AccountsRelations, BindingType.Label);

            CreateBinding(iEnableSync, iSaveConfig, "EnableSync", ToggleButton.IsCheckedProperty);
            CreateBinding(iCreateContacts, iSaveConfig, "CreateContacts", ToggleButton.IsCheckedProperty);
            CreateBinding(iSendErrorReports, iSaveConfig, "SendErrorReports", ToggleButton.IsCheckedProperty);

            // With Exchange sync enabled, the sync controls still get their bindings and show
            // current values, but they are disabled and an explanatory label is shown.
            if (iSaveConfig.ExchangeSyncEnabled)
            {
                iAccountsRelations.IsEnabled = false;
                iEnableSync.IsEnabled = false;
                iAutomaticLogin.IsEnabled = false;
                iCreateContacts.IsEnabled = false;
                iSendErrorReports.IsEnabled = false;
                iPrivateSync.IsEnabled = false;
                iDefaultType.IsEnabled = false;

                CreateBinding(iExchangeSyncEnabledLabel, PreferencesWindow.ExchangeSyncEnabled, BindingType.Label);

                iExchangeSyncEnabledLabel.Visibility = Visibility.Visible;
            }

            // The accounts relations picker is filled from crmSettings.AccountsRelations in the
            // picklist language, with the localized "All" label and the empty-box text.
            CreateBinding(iPrivateSync, PreferencesWindow.PrivateSync.ComboBox, iSaveConfig, "PrivateSync");
            MultiSelectComboBox(PreferencesWindow.AccountsRelations.Childs["All"].Label, emptyValue, iAccountsRelations, crmSettings.AccountsRelations, pickListLanguage);
        
            var allLabel = PreferencesWindow.OutlookCreateNewItems.Childs["All"].Label;
            var modifyAllLabel = PreferencesWindow.OutlookModifyDeleteItems.Childs["All"].Label;

            CreateBinding(iOutlookSyncPastLabel, PreferencesWindow.OutlookSyncPast, BindingType.Label);
            CreateBinding(iOutlookSyncFutureLabel, PreferencesWindow.OutlookSyncFuture, BindingType.Label);
            CreateBinding(iOutlookCreateNewItemsLabel, PreferencesWindow.OutlookCreateNewItems, BindingType.Label);
            CreateBinding(iOutlookModifyDeleteItemsLabel, PreferencesWindow.OutlookModifyDeleteItems, BindingType.Label);

            // BindingConverter is a shared setting that is changed before each numeric binding.
            // The past fields use NumberConvert(0, 60) and the future fields NumberConvert(0,
            // 365). Swapping the order of these lines would attach the wrong converter to a box.
            BindingConverter = new NumberConvert(0 ,60);
            CreateBinding(iOutlookSyncPast, iSaveConfig, "OutlookSyncPast", TextBox.TextProperty);
            
            BindingConverter = new NumberConvert(0, 365);
            CreateBinding(iOutlookSyncFuture, iSaveConfig, "OutlookSyncFuture", TextBox.TextProperty);

            MultiSelectComboBox(allLabel, emptyValue, iOutlookCreateNewItems, crmSettings.OutlookCreateNewItems, pickListLanguage);
            MultiSelectComboBox(modifyAllLabel, emptyValue, iOutlookModifyDeleteItems, crmSettings.OutlookModifyDeleteItems, pickListLanguage);

            // The label variables are reused for the CRM-to-Outlook pickers, which mirror the
            // Outlook-to-CRM section above.
            allLabel = PreferencesWindow.CrmCreateNewItems.Childs["All"].Label;
            modifyAllLabel = PreferencesWindow.CrmModifyDeleteItems.Childs["All"].Label;

            CreateBinding(iCrmSyncPastLabel, PreferencesWindow.CrmSyncPast, BindingType.Label);
            CreateBinding(iCrmSyncFutureLabel, PreferencesWindow.CrmSyncFuture, BindingType.Label);
            CreateBinding(iCrmCreateNewItemsLabel, PreferencesWindow.CrmCreateNewItems, BindingType.Label);
            CreateBinding(iCrmModifyDeleteItemsLabel, PreferencesWindow.CrmModifyDeleteItems, BindingType.Label);

            BindingConverter = new NumberConvert(0, 60);
            CreateBinding(iCrmSyncPast, iSaveConfig, "CrmSyncPast", TextBox.TextProperty);
            
            BindingConverter = new NumberConvert(0, 365);
            CreateBinding(iCrmSyncFuture, iSaveConfig, "CrmSyncFuture", TextBox.TextProperty);

            MultiSelectComboBox(allLabel, emptyValue, iCrmCreateNewItems, crmSettings.CrmCreateNewItems, pickListLanguage);
            MultiSelectComboBox(modifyAllLabel, emptyValue, iCrmModifyDeleteItems, crmSettings.CrmModifyDeleteItems, pickListLanguage);

            CreateBinding(iSave, PreferencesWindow.Save, BindingType.Button);
            CreateBinding(iCancel, PreferencesWindow.Cancel, BindingType.Button);

            iOutlookSyncPastDays.Content = PreferencesWindow.Days.Label;
            iOutlookSyncFutureDays.Content = PreferencesWindow.Days.Label;
            iCrmSyncPastDays.Content = PreferencesWindow.Days.Label;
            iCrmSyncFutureDays.Content = PreferencesWindow.Days.Label;

            // The default-type choices are every activity type's fields, resolved in the current
            // picklist language.
            var lAvailableTypes = iSaveConfig.CrmSettings.AllActivityTypes.GetFields(pickListLanguage);

            CreateBinding(iDefaultTypeLabel, PreferencesWindow.DefaultType, BindingType.Label);
            CreateBinding(iDefaultType, lAvailableTypes, iSaveConfig, "DefaultType");

            // These values are assigned once rather than bound. They reflect the config at build
            // time and are refreshed only by a rebuild.
            iUserName.Text = iSaveConfig.Username;
            iEmail.Text = iSaveConfig.EmailAddress;
            // The calendar box shows the folder name that FolderManager resolves from the stored
            // folder id, not the id itself.
            iCalendar.Text = FolderManager.GetFolderName(iSaveConfig.CalendarFolderId);
            iUserNameLabel.Content = PreferencesWindow.Username.Label;
            iEmailLabel.Content = PreferencesWindow.Email.Label;
            iCalendarLabel.Content = PreferencesWindow.Calendar.Label;
        }

        /// <summary>
        /// Performed when config button is clicked
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void iConfig_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The page stays locked while CrmSetup is shown. Nothing here unlocks it; a later
            // RefreshItems-driven load does, through LoadDone.
            SetLock(true);
            
            GUI.Manager.WindowShow(new CrmSetup());
        }

        /// <summary>
        /// Performed when save button is clicked
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void iSave_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The whole edited iSaveConfig is passed under the "Config" key. The save uses the
            // same minimum task time as the load.
            var task = new SaveConfigTask { MinimumTaskTime = 1500 };

            task.Params.Add("Config", iSaveConfig);
            task.TaskDone += SaveDone;

            TaskManager.Add(task);

            // The page is locked only after queuing, so SaveDone unlocks it whether the save
            // succeeds or fails.
            SetLock(true);
            SetLoadScreen(Visibility.Visible);
        }

        /// <summary>
        /// Performed when the save task is done
        /// </summary>
        /// <param name="task">Task</param>
        private void SaveDone(Task task)
        {
            Dispatcher.Invoke(() =>
            {
                SetLock(false);

                SetLoadScreen(Visibility.Hidden);

                if (task.Error == null)
                {
                    // The language is read from Default.Config, not from iSaveConfig, before the
                    // window closes.
                    GUI.UpdateLanguage((Language) Default.Config.AddInLanguage);

                    Close();
                }
                else
                {
                    // On failure the window stays open with the user's edits, so Save can be
                    // pressed again.
                    GUI.Manager.HandleError(task.Error);
                }
             });
        }

        /// <summary>
        /// Performed when cancel button is clicked
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void iCancel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Cancel closes without queuing a save task, so iSaveConfig is never passed to
            // SaveConfigTask.
            Close();
        }

        /// <summary>
        /// Performed when the window is closed
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void Form_Closed(object sender, System.EventArgs e)
        {
            // Unregisters this window from the GUI manager once it has closed.
            GUI.Manager.RemoveWindow(this, true);
        }

        /// <summary>
        /// Refresh all items
        /// </summary>
        public override void RefreshItems(object args)
        {
            // A refresh during a pending load is ignored. Otherwise the controls are cleared and
            // the whole load-and-build sequence runs again, fetching a new config.
            if (!iLoading)
            {
                ClearItems();
                StartBuild();
            }
        }
    }
}
