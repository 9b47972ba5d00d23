/*
 * Holds synchronization statistics for display: the last run times of the CRM-to-Outlook and
 * Outlook-to-CRM tasks, and counters for adds, updates, deletes and hooked tasks. Every settable
 * property stores its value and then raises PropertyChanged with its own name through
 * UpdateProperty, so bound controls refresh. The Set…Task and Increase… methods go through those
 * properties rather than the backing fields, so they raise the event too.
 */
using System.ComponentModel;
using static CRMOutlookAddIn.Interface.GUI;

namespace CRMOutlookAddIn.Synchronization
{
    public class OutlookStatus : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Recomputed on every read from the program start setting and the status window's History
        /// label. No setter here raises a change for History, so a bound view picks it up only when
        /// it reads it or when UpdateProperty("History") is called.
        /// </summary>
        public string History
        {
            get
            {
                string startDate = Settings.Default.ProgramStart
                    .ToString("dd.MM.yyyy HH:mm:ss");
                return string.Format("{0} {1}",
                    StatusWindow.History.Label, startDate);
            }
        }

        private string iLastCrmToOutlookTask = string.Empty;
        public string LastCrmToOutlookTask
        {
            get { return iLastCrmToOutlookTask; }
            set
            {
                iLastCrmToOutlookTask = value;
                // The string must match the property name exactly; a mismatched name after a
                // rename leaves bound controls showing the old value.
                UpdateProperty("LastCrmToOutlookTask");
            }
        }

        private string iLastOutlookToCrmTask = string.Empty;
        public string LastOutlookToCrmTask
        {
            get { return iLastOutlookToCrmTask; }
            set
            {
                iLastOutlookToCrmTask = value;
                UpdateProperty("LastOutlookToCrmTask");
            }
        }

        private int iCrmAddCount;
        public int CrmAddCount
        {
            get { return iCrmAddCount; }
            set
            {
                iCrmAddCount = value;
                UpdateProperty("CrmAddCount");
            }
        }

        private int iCrmUpdateCount;
        public int CrmUpdateCount
        {
            get { return iCrmUpdateCount; }
            set
            {
                iCrmUpdateCount = value;
                UpdateProperty("CrmUpdateCount");
            }
        }

        private int iCrmDeleteCount;
        public int CrmDeleteCount
        {
            get { return iCrmDeleteCount; }
            set
            {
                iCrmDeleteCount = value;
                UpdateProperty("CrmDeleteCount");
            }
        }

        private int iOutlookAddCount;
        public int OutlookAddCount
        {
            get { return iOutlookAddCount; }
            set
            {
                iOutlookAddCount = value;
                UpdateProperty("OutlookAddCount");
            }
        }

        private int iOutlookUpdateCount;
        public int OutlookUpdateCount
        {
            get { return iOutlookUpdateCount; }
            set
            {
                iOutlookUpdateCount = value;
                UpdateProperty("OutlookUpdateCount");
            }
        }

        private int iOutlookDeleteCount;
        public int OutlookDeleteCount
        {
            get { return iOutlookDeleteCount; }
            set
            {
                iOutlookDeleteCount = value;
                UpdateProperty("OutlookDeleteCount");
            }
        }

        private int iOutlookHookedTaskCount;
        public int OutlookHookedTaskCount
        {
            get { return iOutlookHookedTaskCount; }
            set
            {
                iOutlookHookedTaskCount = value;
                UpdateProperty("OutlookHookedTaskCount");
            }
        }

        public OutlookStatus() { }

        /// <summary>
        /// Raises PropertyChanged for the given name and does nothing when there are no
        /// subscribers; being public, it can also be called for History.
        /// </summary>
        public void UpdateProperty(string name)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this,
                    new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Only the text is kept, in day.month.year and 24-hour form with seconds, so 2:05:09 PM
        /// becomes 14:05:09.
        /// </summary>
        public void SetCrmToOutlookTask(System.DateTime dateTime)
        {
            LastCrmToOutlookTask = dateTime.ToString("dd.MM.yyyy HH:mm:ss");
        }

        public void SetOutlookToCrmTask(System.DateTime dateTime)
        {
            LastOutlookToCrmTask = dateTime.ToString("dd.MM.yyyy HH:mm:ss");
        }

        /// <summary>
        /// Each increment reads the property and writes it back through the setter, so every call
        /// raises PropertyChanged once.
        /// </summary>
        public void IncreaseCrmAdd() { CrmAddCount++; }
        public void IncreaseCrmUpdate() { CrmUpdateCount++; }
        public void IncreaseCrmDelete() { CrmDeleteCount++; }
        public void IncreaseOutlookAdd() { OutlookAddCount++; }
        public void IncreaseOutlookUpdate() { OutlookUpdateCount++; }
        public void IncreaseOutlookDelete() { OutlookDeleteCount++; }
        public void IncreaseOutlookHookedTasks() { OutlookHookedTaskCount++; }
    }
}
