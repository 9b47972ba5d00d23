using CRMOutlookAddIn.Interface;
using CRMOutlookAddIn.Search;
using CRMOutlookAddIn.Synchronization;
using CRMOutlookAddIn.Tasks;
using Microsoft.Office.Core;
using System;

namespace CRMOutlookAddIn
{
    /// <summary>
    /// The class Outlook loads. Outlook asks for the ribbon first, then raises Startup, and
    /// Shutdown when it closes.
    /// </summary>
    public class ThisAddIn : Microsoft.Office.Tools.Outlook.OutlookAddInBase
    {
        /// <summary>
        /// Milliseconds between two ticks of the task worker; each tick drops closed Outlook
        /// windows and queues the background sync.
        /// </summary>
        private const int TICK_INTERVAL = 5 * 60 * 1000;

        public ThisAddIn(Microsoft.Office.Interop.Outlook.Application application)
            : base(application)
        {
            Startup += ThisAddIn_Startup;
            Shutdown += ThisAddIn_Shutdown;
        }

        /// <summary>
        /// The one InterfaceManager is both the ribbon Outlook calls back and GUI.Manager.
        /// </summary>
        protected override IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            if (GUI.Manager == null)
                GUI.Manager = new InterfaceManager();
            return GUI.Manager;
        }

        private void ThisAddIn_Startup(object sender, EventArgs e)
        {
            CreateRibbonExtensibilityObject();
            GUI.Manager.CreateErrorMessages();

            Settings.Default.LoadFile();
            if (Settings.Default.Config.UpdateApiKey())
                Settings.Default.SaveFile();
            Settings.Default.LoadVersionConvert();

            SearchManager.Initialize();
            GUI.Manager.StartSearchListener();

            FolderManager.Initialize(Application);
            if (Settings.Default.Config.IsValid())
                FolderManager.SetFolders(Settings.Default.Config);
            OutlookManager.Initialize(Application);

            TaskManager.Tick += Tick;
            TaskManager.Start(TICK_INTERVAL);

            GUI.Initialize(Application);
            GUI.Manager.DisableAll = false;
            GUI.Manager.Refresh();

            if (Settings.Default.Config.AutomaticLogin)
                GUI.Manager.AutomaticLogin();
        }

        private void ThisAddIn_Shutdown(object sender, EventArgs e)
        {
            TaskManager.Exit();
            SearchManager.Exit();
            GUI.Manager.Exit();
        }

        /// <summary>
        /// Runs on the task worker; the background sync goes both ways only while connected, with
        /// EnableSync on and the CRM's Exchange sync off.
        /// </summary>
        private void Tick(TaskTickEventArgs e)
        {
            OutlookManager.RefreshWindows();

            Settings.Config config = Settings.Default.Config;
            if (!GUI.Manager.Connected || !config.EnableSync || config.ExchangeSyncEnabled)
                return;

            TaskManager.Add(new CrmToOutlookTask()
            {
                Params = { ["Config"] = Settings.Default.LoadConfig(), ["ItemType"] = ItemType.Appointment, ["Manual"] = false }
            });
            TaskManager.Add(new OutlookToCrmTask()
            {
                Params = { ["Config"] = Settings.Default.LoadConfig(), ["ItemType"] = ItemType.Appointment, ["Manual"] = false }
            });
        }
    }
}
