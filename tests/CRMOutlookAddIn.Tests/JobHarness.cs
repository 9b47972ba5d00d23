using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using CRMOutlookAddIn.Interface;
using CRMOutlookAddIn.Settings;
using CRMOutlookAddIn.Synchronization;
using CRMOutlookAddIn.Tasks;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Interop.Outlook.InMemory;
using Xunit;

// The job tests share the add-in's static state (Settings.Default, GUI.Manager, TaskManager,
// FolderManager, OutlookManager), so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CRMOutlookAddIn.Tests
{
    /// <summary>
    /// The add-in started as ThisAddIn starts it, minus what needs WPF, on a fresh in-memory Outlook and
    /// an empty settings folder, against the CRM stand-in. GUI.Manager is the real InterfaceManager taken
    /// without its constructor (design.md); the windows' parts are done here with the task parameters
    /// they set. Use from tests in the CrmServer collection, one per test, and dispose it. Methods that name
    /// a WPF type (AutomaticLogin, ItemClick_TabAddIns, ResultWindow) fail when called, and HandleError runs
    /// only for EndpointNotFoundException (its messages are set up by the constructor).
    /// </summary>
    public sealed class JobHarness : IDisposable
    {
        /// <summary>Short, so a test that subscribes TaskManager.Tick sees ticks; nothing else does.</summary>
        public const int TickInterval = 500;

        static JobHarness()
        {
            // Settings.dat and the rest go under %APPDATA%; tests/run.sh points it at .run/, this keeps a
            // bare `dotnet test` out of the real home too. It must exist, or .NET gives "" for it.
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("XDG_CONFIG_HOME")))
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "crm-addin-tests"));
            Directory.CreateDirectory(Environment.GetEnvironmentVariable("XDG_CONFIG_HOME"));
        }

        public CrmServerFixture Crm { get; }
        public OutlookApplication Outlook { get; } = new OutlookApplication();
        public MAPIFolder Calendar => Outlook.Session.GetDefaultFolder(OlDefaultFolders.olFolderCalendar);

        public JobHarness(CrmServerFixture crm)
        {
            Crm = crm;
            if (Directory.Exists(Default.AppData))
                Directory.Delete(Default.AppData, true);
            Start();
        }

        /// <summary>ThisAddIn_Startup in its order, in the state a new process starts with.</summary>
        void Start()
        {
            GUI.Manager = (InterfaceManager)RuntimeHelpers.GetUninitializedObject(typeof(InterfaceManager));
            Default.Config = new Config();
            Default.VersionConfig = new VersionConfig();
            FolderManager.ContactFolder = FolderManager.CalendarFolder = null;
            FolderManager.DeleteFolder = null;
            FolderManager.CalendarItems = null;
            FolderManager.CalendarFolderId = null;
            GUI.OutlookToCrmLocked = GUI.CrmToOutlookLocked = false;
            OutlookManager.Status = new OutlookStatus();

            // CreateErrorMessages, SearchManager.Initialize and StartSearchListener need what the
            // constructor and WPF give; HandleError's messages and the search pop-ups do not run here.
            Default.LoadFile();
            if (Default.Config.UpdateApiKey())
                Default.SaveFile();
            Default.LoadVersionConvert();

            FolderManager.Initialize(Outlook);
            if (Default.Config.IsValid())
                FolderManager.SetFolders(Default.Config);
            OutlookManager.Initialize(Outlook);

            TaskManager.Start(TickInterval);

            GUI.Initialize(Outlook);
            GUI.Manager.DisableAll = false;
            GUI.Manager.Refresh();
            // Then AutomaticLogin when set: it names MessageBox (WPF), so tests run the LogInTask it queues.
        }

        /// <summary>Outlook closes and opens again: the same Outlook data and settings folder.</summary>
        public void Restart()
        {
            Dispose();
            Start();
        }

        /// <summary>ThisAddIn_Shutdown: the worker stops after its running tasks.</summary>
        public void Dispose() => TaskManager.Exit();

        /// <summary>Adds the task to TaskManager as its window does and waits for its TaskDone.</summary>
        public T Run<T>(T task) where T : Task
        {
            using (var done = new ManualResetEventSlim())
            {
                task.TaskDone += t => done.Set();
                TaskManager.Add(task);
                Assert.True(done.Wait(TimeSpan.FromSeconds(60)), task.GetType().Name + " did not finish");
            }
            return task;
        }

        /// <summary>
        /// CrmSetup's Save: the fixture's key and user, the URL as the window shows it (without https://),
        /// the first Outlook account and, unless another is picked, its calendar.
        /// </summary>
        public SaveConfigTask SaveSetup(OutlookFolder calendar = null, string username = null, string password = null)
        {
            OutlookFolder account = FolderManager.GetActiveFolders()[0];
            return Run(new SaveConfigTask
            {
                Params =
                {
                    { "Config", Default.LoadConfig() },
                    { "ApiKey", Crm.ApiKey },
                    { "CrmUrl", Crm.Url.Replace("https://", "") },
                    { "RemoveOldXmlFiles", true },
                    { "SetFolder", true },
                    { "Username", username ?? Crm.Username },
                    { "Password", password ?? Crm.Password },
                    { "Email", account },
                    { "Calendar", calendar ?? account.GetAllChilds().Single(f => f.EntryID == Calendar.EntryID) },
                }
            });
        }

        /// <summary>The Preferences window: its load task, then Save with the config it loaded.</summary>
        public SaveConfigTask SavePreferences(Action<Config> edit = null)
        {
            var load = Run(new InitializePreferencesTask());
            Assert.Null(load.Error);
            var config = (Config)load.Results["Config"];
            edit?.Invoke(config);
            var save = Run(new SaveConfigTask { Params = { { "Config", config } } });
            if (save.Error == null)
                GUI.UpdateLanguage((Language)Default.Config.AddInLanguage);
            GUI.Manager.Refresh(); // the window closes
            return save;
        }

        /// <summary>
        /// First run: CRM setup, then Preferences, so the config is valid; with converterDone the data
        /// conversion counts as done, as VersionUpdate leaves it.
        /// </summary>
        public void SetUp(bool converterDone = true)
        {
            Assert.Null(SaveSetup().Error);
            Assert.Null(SavePreferences().Error);
            Default.VersionConfig.ConverterDone = converterDone;
            Default.SaveVersionConvert();
        }

        /// <summary>The LogIn window's log in with the typed password; its window closes on success.</summary>
        public LogInTask LogIn(string password = null, bool rememberPassword = false)
        {
            password = password ?? Crm.Password;
            Config config = Default.LoadConfig();
            config.RememberPassword = rememberPassword;
            config.Password = rememberPassword ? password : "";
            var task = Run(new LogInTask
            {
                Params =
                {
                    ["Config"] = config,
                    ["LogInSave"] = true,
                    ["Password"] = password,
                    ["ConverterDone"] = Default.VersionConfig.ConverterDone,
                }
            });
            if (task.Error == null)
                GUI.Manager.Refresh();
            return task;
        }
    }
}
