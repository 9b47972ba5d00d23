/*
 * Lets the user edit the CRM service URL, the API key, the credentials and the Outlook account and
 * calendar folder used for sync, and clear a calendar folder's binding. The constructor loads one
 * Config, fills the controls from it and, when its CRM settings fail validation, first runs a task
 * that processes old files. Save, unpair and that startup step each queue a background task, lock
 * the window behind a load screen and unlock it in a completion handler run through the
 * Dispatcher. Closing the window refreshes the Preferences window according to whether Save was
 * clicked.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Text;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using CRMOutlookAddIn.Interface;
using static CRMOutlookAddIn.Interface.GUI;
using CRMOutlookAddIn.Settings;
using CRMOutlookAddIn.Synchronization;
using CRMOutlookAddIn.Tasks;
using CRMOutlookAddIn.Utilities;
using SharpRaven.Data;

namespace CRMOutlookAddIn.FormControls
{
    public partial class CrmSetup : WindowBase
    {
        /// <summary>
        /// Loaded once in the constructor and handed to the save and clear-binding tasks, so they
        /// get the same Config instance the controls were filled from.
        /// </summary>
        private Config m_SaveConfig;
        /// <summary>
        /// Set as soon as Save is clicked, before the save task finishes; Form_Closed passes it to
        /// the Preferences refresh.
        /// </summary>
        private Boolean m_Saved = false;
        /// <summary>
        /// True while the API key box is unlocked for a new key; then the box text is what save and
        /// unpair send, otherwise the stored key is reloaded from config because the box only holds
        /// a masked copy.
        /// </summary>
        private Boolean m_EditApiKey = false;
        /// <summary>
        /// Source of the account combo box; after InitializeAccount, index 0 holds the Empty
        /// placeholder account.
        /// </summary>
        private List<OutlookFolder> m_Folders;

        public CrmSetup()
        {
            this.InitializeComponent();

            base.CustomGrid = this.iCustomGrid;
            base.LoadGrid = this.iLoadGrid;
            base.CreateLoadScreen(0.5, 10);

            // Must come before ChangeApiVisibility and InitializeAccount, which read the stored
            // key and the saved calendar folder id from this config.
            this.m_SaveConfig = Default.LoadConfig();
            // Starts in locked mode, so the box shows the masked stored key.
            this.ChangeApiVisibility(this.m_EditApiKey);

            //Binding
            this.iCrmGroup.Header = CrmSetupWindow.CrmGroup.Label;
            this.iUserGroup.Header = CrmSetupWindow.UserGroup.Label;

            this.iUsernameLabel.Content = CrmSetupWindow.Username.Label;
            this.iPasswordLabel.Content = CrmSetupWindow.Password.Label;
            this.iEmailLabel.Content = CrmSetupWindow.Email.Label;
            this.iCalendarLabel.Content = CrmSetupWindow.Calendar.Label;

            //actual user configs
            this.iServiceUrl.Text = m_SaveConfig.GetCrmUrl();
            this.Title = CrmSetupWindow.Title.Label;
            base.CreateBinding(this.iServiceKeyLabel, CrmSetupWindow.ServiceKeyLabel, BindingType.Label);
            base.CreateBinding(this.iServiceUrlLabel, CrmSetupWindow.ServiceUrlLabel, BindingType.Label);
            base.CreateBinding(this.iSave, CrmSetupWindow.Save, BindingType.Button);
            base.CreateBinding(this.iCancel, CrmSetupWindow.Cancel, BindingType.Button);

            this.iUnpair.Content = CrmSetupWindow.Unpair.Label;

            this.iUsername.Text = m_SaveConfig.Username;

            //Initializing the account field
            this.InitializeAccount();

            //process old XML messages
            if (!m_SaveConfig.CrmSettings.Validate())
            {
                // When the CRM settings do not validate, the window is locked and a
                // ProcessOldFilesTask runs; ProcessDone unlocks it and may fill in the service URL
                // from the task's results.
                this.IsEnabled = false;
                SetLoadScreen(Visibility.Visible);
                ProcessOldFilesTask task = new ProcessOldFilesTask()
                {
                    MinimumTaskTime = 1500
                };
                task.TaskDone += this.ProcessDone;
                TaskManager.Add(task);
            }
            else
            {
                // Settings already valid, so no startup task runs and the load screen is hidden
                // straight away.
                SetLoadScreen(Visibility.Hidden);
            }
        }

        /// <summary>
        /// Fills the account and calendar combo boxes and preselects the folder whose EntryID
        /// equals the saved CalendarFolderId, falling back to the Empty placeholder pair.
        /// </summary>
        private void InitializeAccount()
        {
            //Load all possible outlook calendar folders
            try
            {
                m_Folders = FolderManager.GetActiveFolders();

            }
            catch (Exception e)
            {
                // A failure to list folders is reported to Sentry and shown to the user, but the
                // window still opens; m_Folders then stays null and is replaced below by an empty
                // list, leaving only the placeholder.
                SentryManager.Send(new SentryEvent(e)
                {
                    Message = new SentryMessage("GetActiveFolders Failure")
                });

                Manager.HandleError(new Exception(MessageBoxes.CalendarFolderNotFound.Label));
            }
            if (m_Folders == null)
            {
                m_Folders = new List<OutlookFolder>();
            }

            // Placeholder account with one placeholder calendar, selected when no saved folder
            // matches.
            OutlookFolder invalidFolder = new OutlookFolder()
            {
                FolderName = "Empty",
                EntryID = "*INVALID*"
            };
            OutlookFolder invalidAccount = new OutlookFolder()
            {
                Account = "Empty",
                EntryID = "*INVALID*"
            };
            invalidAccount.AddChild(invalidFolder);

            // Inserted at index 0 so it is listed first and is the default selection.
            m_Folders.Insert(0, invalidAccount);

            //Assign values
            this.iEmail.DisplayMemberPath = "Account";
            this.iEmail.ItemsSource = m_Folders;
            this.iEmail.SelectedItem = invalidAccount;

            this.iCalendar.DisplayMemberPath = "FolderName";
            this.iCalendar.ItemsSource = invalidAccount.GetAllChilds();
            this.iCalendar.SelectionChanged += this.Calendar_Changed;//Add the event after adding the items
            // Calendar_Changed is already hooked, so this selection also sets the Unpair button
            // from the placeholder's Binded value.
            this.iCalendar.SelectedValue = invalidFolder;

            //if binded choose the item
            Boolean found = false;
            // Searches each account's child folders for the saved calendar id; on the first match
            // it selects that account, swaps in its children as the calendar items and selects the
            // folder, then both loops stop. Example: if the id matches the second child of the
            // third account, that account and that child end up shown.
            foreach (OutlookFolder folder in m_Folders)
            {
                List<OutlookFolder> childs = folder.GetAllChilds();
                foreach (OutlookFolder cFolder in childs)
                {
                    if (cFolder.EntryID == m_SaveConfig.CalendarFolderId)
                    {
                        this.iEmail.SelectedItem = folder;
                        this.iCalendar.ItemsSource = childs;
                        this.iCalendar.SelectedValue = cFolder;
                        found = true;
                    }

                    if (found)
                        break;
                }


                // Email_Changed is hooked only after this search; hooked earlier, the account
                // change made above would reset the calendar to the account's first child and drop
                // the saved folder.
                if (found)
                    break;
            }
            //Add the email event after choosing the item
            this.iEmail.SelectionChanged += this.Email_Changed;
        }

        /// <summary>
        /// Toggles between entering a new API key and showing the masked stored one; leaving edit
        /// mode discards whatever was typed.
        /// </summary>
        private void ApiEdit_Click(object sender, RoutedEventArgs e)
        {
            m_EditApiKey = !m_EditApiKey;
            ChangeApiVisibility(m_EditApiKey);
        }

        /// <summary>
        /// In edit mode clears and unlocks the box; otherwise locks it and shows the stored key
        /// masked, or a fixed missing-key text when none is stored.
        /// </summary>
        private void ChangeApiVisibility(Boolean value)
        {
            if (value)
            {
                this.ApiKey.Text = "";
                this.ApiKey.IsEnabled = true;
                this.ApiEdit.Content = CrmSetupWindow.Undo.Label;
            }
            else
            {
                this.ApiKey.IsEnabled = false;
                this.ApiEdit.Content = CrmSetupWindow.Edit.Label;
                string apiKey = m_SaveConfig.LoadApiKey();
                // A stored value equal to the missing-key text is handled the same as no key.
                if (string.IsNullOrEmpty(apiKey) || apiKey == "api key missing")
                {
                    this.ApiKey.Text = "api key missing";
                }
                else
                {
                    //Remove apikey for the messenger
                    StringBuilder maskedKey = new StringBuilder();
                    // Every character but the last three becomes an asterisk, so a ten-character
                    // key shows as seven asterisks followed by its last three characters; a key of
                    // three characters or fewer is shown unchanged.
                    for (int i = 0; i < apiKey.Length; i++)
                    {
                        if (i < apiKey.Length - 3)
                        {
                            maskedKey.Append('*');
                        }
                        else
                        {
                            maskedKey.Append(apiKey[i]);
                        }
                    }
                    apiKey = null;
                    this.ApiKey.Text = maskedKey.ToString();
                }
            }
        }

        /// <summary>
        /// Switching account lists that account's child folders as calendars and selects the first
        /// one, which in turn updates Unpair through Calendar_Changed.
        /// </summary>
        private void Email_Changed(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems[0] is OutlookFolder)
            {
                List<OutlookFolder> childFolders = ((OutlookFolder)e.AddedItems[0]).GetAllChilds();
                this.iCalendar.ItemsSource = childFolders;
                if (childFolders.Count > 0)
                {
                    this.iCalendar.SelectedValue = childFolders[0];
                }
            }
        }

        /// <summary>
        /// Unpair is enabled only when the selected calendar folder is marked Binded; the count
        /// check skips selection changes that only remove items.
        /// </summary>
        private void Calendar_Changed(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0 && e.AddedItems[0] is OutlookFolder)
            {
                OutlookFolder fol = (OutlookFolder)e.AddedItems[0];
                this.iUnpair.IsEnabled = fol.Binded;
            }
        }

        // UI Stuff
        private void ProcessDone(Task task)
        {
            // Runs the startup task's completion on the window's Dispatcher before touching
            // controls; the window is unlocked whether or not the task failed, and a non-empty
            // CrmUrl result replaces the service URL text.
            this.Dispatcher.Invoke((Action)(() =>
            {
                this.IsEnabled = true;
                SetLoadScreen(Visibility.Hidden);

                string crmUrl = (string)task.Results["CrmUrl"];
                if (!String.IsNullOrEmpty(crmUrl))
                {
                    this.iServiceUrl.Text = crmUrl;
                }

                if (task.Error != null)
                {
                    Manager.HandleError(task.Error);
                }
            }));
        }

        private void iUnpair_Click(object sender, RoutedEventArgs e)
        {
            this.UnpairItems(false);
        }

        /// <summary>
        /// Asks the user to confirm clearing the binding of the selected calendar, then queues a
        /// ClearBindingTask. force picks the stronger confirmation text and is passed as
        /// ForceUnpair; ClearDone calls back with force true after a failure that is not a
        /// connection error.
        /// </summary>
        private void UnpairItems(Boolean force)
        {
            if (this.iCalendar.SelectedValue is OutlookFolder)
            {
                String folderID = ((OutlookFolder)this.iCalendar.SelectedValue).EntryID;
                // Compares the folder's binding with this config's CRM URL and user id; Success
                // picks the bound messages, otherwise the unbind ones, and the binding's own
                // CrmUrl and UserId go to the task.
                BindingResult binding = FolderManager.MatchFolderBinding(folderID, this.m_SaveConfig.CrmUrl, this.m_SaveConfig.UserId.ToString());

                string bindingMessage = null;
                if (binding.Success)
                {
                    bindingMessage = MessageBoxes.CalendarBinded.Label;
                    if (force)
                        bindingMessage = MessageBoxes.CalendarBindedForce.Label;
                }
                else
                {
                    bindingMessage = MessageBoxes.CalendarUnbind.Label;
                    if (force)
                        bindingMessage = MessageBoxes.CalendarUnbindForce.Label;
                }


                if (MessageBox.Show(bindingMessage, "Binding",
                    MessageBoxButton.YesNo,
                    MessageBoxImage.Warning) == MessageBoxResult.Yes)
                {
                    String apikey = "";
                    // The box holds only a masked key unless in edit mode, so otherwise the stored
                    // key is loaded.
                    if (m_EditApiKey)
                    {
                        apikey = ApiKey.Text;
                    }
                    else
                    {
                        apikey = m_SaveConfig.LoadApiKey();
                    }

                    ClearBindingTask task = new ClearBindingTask()
                    {
                        MinimumTaskTime = 1500,
                        Params =
                        {
                            { "ForceUnpair", force },
                            { "Config", m_SaveConfig },
                            { "ApiKey", apikey },
                            { "FolderId", folderID },
                            { "FolderCrmUrl", binding.CrmUrl },
                            { "FolderUserId", binding.UserId },
                        }
                    };
                    task.TaskDone += ClearDone;
                    TaskManager.Add(task);

                    // Locked only after the user confirms; answering No leaves the window as it
                    // was.
                    this.IsEnabled = false;
                    SetLoadScreen(Visibility.Visible);
                }
            }
        }

        /// <summary>
        /// On success marks the selected folder unbound, disables Unpair and reports how many
        /// bindings were cleared; a CommunicationException only reports the lost connection; any
        /// other error asks again with force set, repeating on each further failure until the user
        /// answers No.
        /// </summary>
        private void ClearDone(Task task)
        {
            this.Dispatcher.Invoke((Action)(() =>
            {
                this.IsEnabled = true;
                SetLoadScreen(Visibility.Hidden);
                if (task.Error == null)
                {
                    if (this.iCalendar.SelectedValue is OutlookFolder)
                    {
                        ((OutlookFolder)this.iCalendar.SelectedValue).Binded = false;
                        this.iUnpair.IsEnabled = false;
                    }
                    Manager.ResultWindow(string.Format(
                        "{0} {1} {2}",
                        MessageBoxes.ClearResult.Childs["Part-1"].Label,
                        task.Results["ClearedBindings"],
                        MessageBoxes.ClearResult.Childs["Part-2"].Label));
                }
                else if (task.Error is CommunicationException)
                {
                    Manager.ResultWindow("Connection lost");
                }
                else 
                {
                    UnpairItems(true);
                }
            }));
        }

        /// <summary>
        /// Sends the edited or stored API key plus the current field values to a SaveConfigTask;
        /// the selected Email and Calendar items, which can be the Empty placeholders, go as
        /// OutlookFolder objects.
        /// </summary>
        private void iSave_Click(object sender, RoutedEventArgs e)
        {
            m_Saved = true;
            String apikey = "";
            if (m_EditApiKey)
            {
                apikey = ApiKey.Text;
            }
            else
            {
                apikey = m_SaveConfig.LoadApiKey();
            }

            SaveConfigTask task = new SaveConfigTask()
            {
                MinimumTaskTime = 1500,
                Params =
                {
                    { "Config", m_SaveConfig },
                    { "ApiKey", apikey },
                    { "CrmUrl", iServiceUrl.Text },
                    { "RemoveOldXmlFiles", true },
                    { "SetFolder", true },
                    { "Username", iUsername.Text },
                    { "Password", iPassword.Password },
                    { "Email", iEmail.SelectedValue },
                    { "Calendar", iCalendar.SelectedValue },
                }
            };
            task.TaskDone += SaveDone;
            TaskManager.Add(task);
            this.IsEnabled = false;
            SetLoadScreen(Visibility.Visible);
        }

        /// <summary>
        /// On success opens Preferences and closes this window; on error the window stays open with
        /// the entered values.
        /// </summary>
        private void SaveDone(Task task)
        {
            this.Dispatcher.Invoke((Action)(() =>
            {
                this.IsEnabled = true;
                SetLoadScreen(Visibility.Hidden);
                if (task.Error == null)
                {
                    Manager.WindowShow(new Preferences());
                    this.Close();
                }
                else
                {
                    Manager.HandleError(task.Error);
                }
            }));
        }

        private void iCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        // Form functions
        private void Form_Closed(object sender, EventArgs e)
        {
            // Refreshes the Preferences window, telling it whether Save was clicked; the refresh
            // result is inverted before being passed to RemoveWindow.
            Boolean Refresh = Manager.RefreshWindow("Preferences", m_Saved);
            Manager.RemoveWindow(this, !Refresh);
        }
    } // End of class
} // End of namespace
