/*
 * Logs the user out as a single task: when the ForceLogOut parameter is present it first calls
 * TaskManager.WaitOpenTasks, then EndSession, and any exception is stored in Error before
 * base.Work runs.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Timers;

using SharpRaven.Data;

using CRMOutlookAddIn.Settings;
using CRMOutlookAddIn.Utilities;

namespace CRMOutlookAddIn.Tasks
{
    public class LogOutTask : Task
    {
        public LogOutTask()
        {
            TaskType = TaskType.SingleTask;
        }

        public override void Work()
        {
            try
            {
                if (Params.ContainsKey("ForceLogOut"))
                {
                    TaskManager.WaitOpenTasks();
                }

                EndSession();
            }
            catch(Exception ex)
            {
                Error = ex;
            }

            base.Work();
        }
    }
}
