namespace CRMOutlookAddIn
{
    using CRMOutlookAddIn.Interface;
    using CRMOutlookAddIn.Synchronization;
    using CRMOutlookAddIn.Tasks;
    using CRMOutlookAddIn.Utilities;
    using SharpRaven.Data;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Threading;

    /// <summary>
    /// The finished task passes itself, so handlers read Error and Results from it.
    /// </summary>
    public delegate void TaskEvent(Task sender);
    public delegate void TaskTickEvent(TaskTickEventArgs e);

    public enum TaskType
    {
        SingleTask = 0,
        QueueTask = 1,
        Instant = 2
    }

    /// <summary>
    /// Carries nothing: Tick only says that a tick interval has passed.
    /// </summary>
    public class TaskTickEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Runs the tasks in the background: every SingleTask at once on its own thread, QueueTasks one
    /// at a time in the order added. Its worker also raises Tick every tick interval and turns the
    /// collected Outlook hooks into one OutlookToCrmTask once the last of them has expired.
    /// </summary>
    public static class TaskManager
    {
        /// <summary>
        /// How often, in milliseconds, the worker looks at its queues, hooks and tick.
        /// </summary>
        private const int WORKER_WAIT = 250;

        private static readonly object iLock = new object();
        private static readonly AutoResetEvent iWake = new AutoResetEvent(false);

        private static readonly List<Task> iSingleTasks = new List<Task>();
        private static readonly Queue<Task> iQueueTasks = new Queue<Task>();
        private static bool iQueueTaskRunning;

        /// <summary>
        /// Tasks added and not yet done, queued or running.
        /// </summary>
        private static int iOpenTasks;

        /// <summary>
        /// SingleTasks queued or running, also those run by Task.Start.
        /// </summary>
        private static int iSessionTasks;

        private static List<OutlookHook> iHooks = new List<OutlookHook>();
        private static DateTime iHookExpire;

        private static Thread iWorker;
        private static volatile bool iExiting;
        private static int iTickInterval;

        /// <summary>
        /// Raised on the worker thread every tick interval given to Start.
        /// </summary>
        public static event TaskTickEvent Tick;

        /// <summary>
        /// True while a session task is queued or running; the add-in counts as not connected then.
        /// </summary>
        public static bool SessionTask
        {
            get
            {
                lock (iLock)
                {
                    return iSessionTasks > 0;
                }
            }
        }

        public static bool Exiting
        {
            get { return iExiting; }
        }

        /// <summary>
        /// Starts the worker. Tasks added before this wait in the queue until it runs.
        /// </summary>
        public static void Start(int tickInterval)
        {
            lock (iLock)
            {
                if (iWorker != null)
                {
                    return;
                }

                iExiting = false;
                iTickInterval = tickInterval;
                iWorker = new Thread(WorkerLoop);
                iWorker.IsBackground = true;
                iWorker.Start();
            }
        }

        /// <summary>
        /// Stops the worker: queued tasks and hooks are dropped, running tasks see IsExiting and
        /// are waited for.
        /// </summary>
        public static void Exit()
        {
            Thread worker;
            lock (iLock)
            {
                iExiting = true;

                foreach (Task task in iSingleTasks)
                {
                    Drop(task);
                }
                foreach (Task task in iQueueTasks)
                {
                    Drop(task);
                }
                iSingleTasks.Clear();
                iQueueTasks.Clear();
                iHooks.Clear();

                worker = iWorker;
                iWorker = null;
                Monitor.PulseAll(iLock);
            }

            iWake.Set();
            if (worker != null)
            {
                worker.Join();
            }

            WaitOpenTasks();
        }

        public static void Add(Task task)
        {
            lock (iLock)
            {
                iOpenTasks++;
                if (task.TaskType == TaskType.QueueTask)
                {
                    iQueueTasks.Enqueue(task);
                }
                else
                {
                    if (task.TaskType == TaskType.SingleTask)
                    {
                        iSessionTasks++;
                    }
                    iSingleTasks.Add(task);
                }
            }

            iWake.Set();
        }

        /// <summary>
        /// Blocks until every added task has finished, its TaskDone included.
        /// </summary>
        public static void WaitOpenTasks()
        {
            lock (iLock)
            {
                while (iOpenTasks > 0)
                {
                    Monitor.Wait(iLock);
                }
            }
        }

        /// <summary>
        /// Collects a calendar hook. Each new hook moves the expiry, so a burst of changes gives one
        /// OutlookToCrmTask after the last of them; an item hooked again is kept once, so the task
        /// syncs it once.
        /// </summary>
        public static void SetOutlookHook(DateTime expire, OutlookHook hook)
        {
            lock (iLock)
            {
                if (!iHooks.Exists(h => h.OutlookIndex == hook.OutlookIndex && h.Delete == hook.Delete))
                {
                    iHooks.Add(hook);
                }
                iHookExpire = expire;
            }
        }

        /// <summary>
        /// Counts a task that Task.Start runs outside the queue.
        /// </summary>
        internal static void Begin(Task task)
        {
            if (task.TaskType == TaskType.SingleTask)
            {
                lock (iLock)
                {
                    iSessionTasks++;
                }
            }
        }

        /// <summary>
        /// Runs Work, holds the task to its MinimumTaskTime and raises TaskDone once. A session task
        /// stops counting before TaskDone, so its handlers see the new connection state.
        /// </summary>
        internal static void Run(Task task, bool queued)
        {
            Stopwatch elapsedTime = Stopwatch.StartNew();
            try
            {
                task.Work();
            }
            catch (Exception ex)
            {
                // A task that already set its own error keeps it.
                if (task.Error == null)
                {
                    task.Error = ex;
                }
            }

            int rest = task.MinimumTaskTime - (int)elapsedTime.ElapsedMilliseconds;
            if (rest > 0)
            {
                Thread.Sleep(rest);
            }

            if (task.TaskType == TaskType.SingleTask)
            {
                lock (iLock)
                {
                    iSessionTasks--;
                }
            }

            try
            {
                task.RaiseTaskDone();
            }
            catch (Exception ex)
            {
                Report(ex);
            }

            if (queued)
            {
                lock (iLock)
                {
                    iOpenTasks--;
                    if (task.TaskType == TaskType.QueueTask)
                    {
                        iQueueTaskRunning = false;
                    }
                    Monitor.PulseAll(iLock);
                }
                iWake.Set();
            }
        }

        private static void WorkerLoop()
        {
            DateTime nextTick = DateTime.Now.AddMilliseconds(iTickInterval);
            while (!iExiting)
            {
                lock (iLock)
                {
                    foreach (Task task in iSingleTasks)
                    {
                        RunThread(task);
                    }
                    iSingleTasks.Clear();

                    if (!iQueueTaskRunning && iQueueTasks.Count > 0)
                    {
                        iQueueTaskRunning = true;
                        RunThread(iQueueTasks.Dequeue());
                    }
                }

                QueueHooks();

                if (DateTime.Now >= nextTick)
                {
                    nextTick = DateTime.Now.AddMilliseconds(iTickInterval);
                    try
                    {
                        Tick?.Invoke(new TaskTickEventArgs());
                    }
                    catch (Exception ex)
                    {
                        Report(ex);
                    }
                }

                iWake.WaitOne(WORKER_WAIT);
            }
        }

        /// <summary>
        /// Once the last hook has expired, queues one OutlookToCrmTask for all of them, only while
        /// connected and while this add-in syncs (EnableSync on, the CRM's Exchange sync off).
        /// </summary>
        private static void QueueHooks()
        {
            List<OutlookHook> hooks;
            lock (iLock)
            {
                if (iHooks.Count == 0 || DateTime.Now < iHookExpire)
                {
                    return;
                }

                hooks = iHooks;
                iHooks = new List<OutlookHook>();
            }

            Settings.Config config = Settings.Default.LoadConfig();
            if (GUI.Manager == null || !GUI.Manager.Connected || !config.EnableSync || config.ExchangeSyncEnabled)
            {
                return;
            }

            OutlookManager.Status.IncreaseOutlookHookedTasks();
            Add(new OutlookToCrmTask()
            {
                Params =
                {
                    ["Hooks"] = hooks,
                    ["Config"] = config,
                    ["ItemType"] = ItemType.Appointment,
                    ["Manual"] = false
                }
            });
        }

        private static void RunThread(Task task)
        {
            Thread thread = new Thread(() => Run(task, true));
            thread.IsBackground = true;
            thread.Start();
        }

        private static void Drop(Task task)
        {
            iOpenTasks--;
            if (task.TaskType == TaskType.SingleTask)
            {
                iSessionTasks--;
            }
        }

        /// <summary>
        /// A failing TaskDone or Tick handler must not end the worker or its thread.
        /// </summary>
        private static void Report(Exception ex)
        {
            Console.WriteLine("TaskManager: {0}", ex);
            SentryManager.Send(new SentryEvent(ex));
        }
    }
}
