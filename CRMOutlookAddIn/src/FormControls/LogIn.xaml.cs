/*
 * Collects the CRM username, password and service URL and runs a LogInTask with them. The service
 * URL box and the remember-password checkbox are bound to properties of a Config loaded in the
 * constructor, and that Config is what the task receives. When the task asks for the converter, a
 * VersionUpdate window takes over with the task's parameters and this window closes without
 * requesting a refresh; otherwise it just closes. Errors keep the window open.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using CRMOutlookAddIn.Interface;
using static CRMOutlookAddIn.Interface.GUI;
using CRMOutlookAddIn.Settings;
using CRMOutlookAddIn.Tasks;

namespace CRMOutlookAddIn.FormControls
{
    public partial class LogIn : WindowBase
    {
        private Config iSaveConfig;
        /// <summary>
        /// Passed to RemoveWindow on close; cleared only when the converter window is opened
        /// instead.
        /// </summary>
        Boolean iRefresh = true;

        public LogIn()
        {
            this.InitializeComponent();

            base.CustomGrid = this.iCustomGrid;
            base.LoadGrid = this.iLoadGrid;
            base.CreateLoadScreen(0.5, 15);

            this.iSaveConfig = Default.LoadConfig();

            // Starts indeterminate before the handlers are attached, so only later changes to
            // checked or unchecked update the password box.
            this.iRememberPassword.IsChecked = null; //Mixed
            this.iRememberPassword.Unchecked += this.RemberPassword_ChangeSelections;
            this.iRememberPassword.Checked += this.RemberPassword_ChangeSelections;
            //Binding
            this.Title = Interface.GUI.LogInWindow.Title.Label;
            base.CreateBinding(this.iUserNameLabel, Interface.GUI.LogInWindow.UserName, BindingType.Label);
            base.CreateBinding(this.iPasswordLabel, Interface.GUI.LogInWindow.Password, BindingType.Label);
            base.CreateBinding(this.iRememberPassword, Interface.GUI.LogInWindow.RememberPassword, BindingType.CheckBox);
            base.CreateBinding(this.iLogIn, Interface.GUI.LogInWindow.LogIn, BindingType.Button);

            this.iUserName.Text = this.iSaveConfig.Username;

            base.CreateBinding(this.iServiceUrl, this.iSaveConfig, "CrmUrl", TextBox.TextProperty);
            base.CreateBinding(this.iRememberPassword, this.iSaveConfig, "RememberPassword", System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty);

            // A remembered password is prefilled; whether the box is enabled follows the checkbox
            // handler.
            if (iSaveConfig.RememberPassword)
            {
                iPassword.Password = iSaveConfig.Password;
            }

            SetLoadScreen(Visibility.Hidden);
        }

        private void RemberPassword_ChangeSelections(object sender, RoutedEventArgs e)
        {
            // Checked disables the password box and unchecked enables it; Value is read directly
            // because this handler is attached only to Checked and Unchecked.
            Boolean state = ((CheckBox)sender).IsChecked.Value;
            iPassword.IsEnabled = !state;
        }

        // Button Events
        private void iLogIn_Click(object sender, RoutedEventArgs e)
        {
            String password = iPassword.Password;
            iSaveConfig.Username = iUserName.Text;
            // The password is kept in the config only when it is to be remembered, otherwise
            // blanked; the typed password is always passed to the task separately.
            if (iSaveConfig.RememberPassword)
            {
                iSaveConfig.Password = password;
            }
            else
            {
                iSaveConfig.Password = "";
            }

            this.IsEnabled = false;
            SetLoadScreen(Visibility.Visible);
            LogInTask lTask = new LogInTask()
            {
                MinimumTaskTime = 1500,
                Params =
                {
                    ["Config"] = iSaveConfig,
                    ["LogInSave"] = true,
                    ["Password"] = password,
                    ["ConverterDone"] = Default.VersionConfig.ConverterDone,
                }
            };
            lTask.TaskDone += LogInDone;
            TaskManager.Add(lTask);
        }

        private void LogInDone(Task task)
        {
            this.Dispatcher.Invoke((Action)(() =>
            {
                this.IsEnabled = true;
                SetLoadScreen(Visibility.Hidden);
                if (task.Error == null)
                {
                    // OpenConverter switches to VersionUpdate with the same task parameters;
                    // iRefresh is cleared first so Form_Closed passes false.
                    if ((bool)task.Results["OpenConverter"])
                    {
                        iRefresh = false;
                        Manager.WindowShow(new VersionUpdate(task.Params), false);
                        this.Close();
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    Manager.HandleError(task.Error);
                }
            }));
        }

        // Form functions
        private void Form_Closed(object sender, EventArgs e)
        {
            Manager.RemoveWindow(this, iRefresh);
        }
    } // End of class
} // End of namespace
