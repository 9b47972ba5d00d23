namespace CRMOutlookAddIn
{
    using CRMOutlookAddIn.Interface;
    using DorreNex.priroto.DataObjects;
    using System;
    using System.Collections.Generic;
    using System.Threading;

    /// <summary>
    /// Base of every task. Callers fill Params and read Results and Error in TaskDone. TaskManager
    /// raises TaskDone once after Work returns, also when Work returns early, so base.Work() does
    /// nothing that completion depends on.
    /// </summary>
    public abstract class Task
    {
        /// <summary>
        /// SingleTask for the session tasks, QueueTask for the tasks that share Outlook folders and
        /// the session and so run one at a time.
        /// </summary>
        public TaskType TaskType { get; set; }

        public Dictionary<string, object> Params { get; set; } = new Dictionary<string, object>();
        public Dictionary<string, object> Results { get; } = new Dictionary<string, object>();

        /// <summary>
        /// Null on success.
        /// </summary>
        public Exception Error { get; set; }

        /// <summary>
        /// Milliseconds from the start before TaskDone may be raised, so load screens do not flash.
        /// </summary>
        public int MinimumTaskTime { get; set; }

        public event TaskEvent TaskDone;

        public virtual void Work()
        {
        }

        /// <summary>
        /// Runs this task at once on its own thread, outside the TaskManager queue, so a task that
        /// waits for the queue does not wait for itself.
        /// </summary>
        public void Start()
        {
            TaskManager.Begin(this);
            Thread thread = new Thread(() => TaskManager.Run(this, false));
            thread.IsBackground = true;
            thread.Start();
        }

        internal void RaiseTaskDone()
        {
            TaskDone?.Invoke(this);
        }

        /// <summary>
        /// True while TaskManager is stopping; long tasks return early then.
        /// </summary>
        protected bool IsExiting()
        {
            return TaskManager.Exiting;
        }

        /// <summary>
        /// Opens the session that every later task shares through GUI.Manager.CrmSession.
        /// </summary>
        protected void StartSession(string apiKey, string crmUrl)
        {
            GUI.Manager.CrmSession = new CrmManager(apiKey, crmUrl);
        }

        protected void AuthenticateCrmUser(string username, string password)
        {
            CrmUserLoginDetails login = new CrmUserLoginDetails()
            {
                username = username,
                password = password
            };

            GUI.Manager.User = GUI.Manager.CrmSession.AuthenticateCrmUser(login);
        }

        /// <summary>
        /// Logs out first and then destroys the session, so the add-in counts as logged out even
        /// when the CRM cannot be reached.
        /// </summary>
        protected void EndSession()
        {
            CrmManager session = GUI.Manager.CrmSession;
            GUI.Manager.CrmSession = null;
            GUI.Manager.User = null;

            if (session != null)
            {
                session.Dispose();
            }
        }
    }
}
