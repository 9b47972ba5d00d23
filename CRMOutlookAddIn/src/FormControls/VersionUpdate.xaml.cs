/*
 * Runs a data version conversion before login. The window disables itself and queues a
 * VersionUpdateTask. On success it records a VersionLog, marks the conversion done, saves, and
 * only then queues the prepared LogInTask. On failure the user can retry with a fresh task or give
 * up. Task callbacks come in on a task thread and are marshalled through the Dispatcher, and the
 * window refuses to close until one of the finishing paths sets iAllowClose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

using CRMOutlookAddIn.Interface;
using static CRMOutlookAddIn.Interface.GUI;
using CRMOutlookAddIn.Settings;
using CRMOutlookAddIn.Tasks;
using CRMOutlookAddIn.Synchronization;

namespace CRMOutlookAddIn.FormControls
{
    /// <summary>
    /// Interaction logic for VersionUpdate.xaml
    /// </summary>
    public partial class VersionUpdate : WindowBase
    {
        private Boolean iAllowClose;
        private Task iLogInTask;

        /// <summary>
        /// The login parameters wait in a LogInTask that is queued only after a successful update,
        /// so here login never starts before the conversion has finished.
        /// </summary>
        public VersionUpdate(Dictionary<String, Object> logInParams)
        {
            InitializeComponent();
            
            this.IsEnabled = false;

            this.iLogInTask = new LogInTask();
            this.iLogInTask.Params = logInParams;

            StartTask();
        }

        private void StartTask()
        {
            iAllowClose = false;

            // Every attempt, retries included, builds a new task and reads the API key and CRM
            // address from settings again.
            var task = new VersionUpdateTask();
            task.Params["Application"] = OutlookManager.Application;
            task.Params["ApiKey"]      = Settings.Default.Config.LoadApiKey();
            task.Params["CrmUrl"]      = Settings.Default.Config.CrmUrl;
            task.TaskDone += UpdateDone;
            
            TaskManager.Add(task);
        }

        private void UpdateSuccess(Int32 updates, Int32 invalidItems)
        {
            var log = new VersionLog();
            log.DateTime     = DateTime.Now;
            log.Updates      = updates;
            log.InvalidItems = invalidItems;

            Settings.Default.VersionConfig.Logs.Add(log);
            Settings.Default.VersionConfig.ConverterDone = true;
            Settings.Default.SaveVersionConvert();

            this.iLogInTask.Params["ConverterDone"] = Settings.Default.VersionConfig.ConverterDone;
            this.iLogInTask.TaskDone += LogInDone;
            
            TaskManager.Add(this.iLogInTask);
        }

        private void LogInDone(Task task)
        {
            Dispatcher.Invoke(() =>
            {
                if (task.Error != null)
                {
                    Manager.HandleError(task.Error);
                }

                iAllowClose = true;
                Close();
            });
        }

        private void UpdateDone(Task task)
        {
            Dispatcher.Invoke(() =>
            {
                if (task.Error == null)
                {
                    // The results are unboxed directly, so they must be stored as Int32; any other
                    // boxed type throws InvalidCastException.
                    UpdateSuccess((Int32)task.Results["Updates"], (Int32)task.Results["InvalidItems"]);
                    return;
                }

                // Yes starts another attempt and keeps the window open, while No closes it without
                // logging in.
                if (MessageBox.Show(this, MessageBoxes.UpdateDone.Label, "Updater", MessageBoxButton.YesNo, MessageBoxImage.Hand) == MessageBoxResult.Yes)
                {
                    StartTask();
                    return;
                }

                iAllowClose = true;
                this.Close();
            });
        }

        private void Form_Closed(object sender, EventArgs e)
        {
            Manager.RemoveWindow(this, true);
        }
        
        private void Form_Closing(object sender, CancelEventArgs e)
        {
            if (iAllowClose == false)
            {
                e.Cancel = true;
            }
        }
    }
}
