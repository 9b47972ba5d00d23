/*
 * Holds synchronization counters for each direction, the text of the last task in each direction,
 * and a history string, with setters that announce every change. Each setter stores the value and
 * calls OnPropertyChanged with the property's own name. It does so even when the new value equals
 * the old one, so a bound control refreshes on every assignment. The counters start at zero and
 * the strings at null until they are first set.
 */
using System;

using CRMOutlookAddIn.Interface;
using static CRMOutlookAddIn.Interface.GUI;

namespace CRMOutlookAddIn.Synchronization
{
    public class Status : NotifyObject
    {
        private Int32 iCrmAddCount;
        private Int32 iCrmUpdateCount;
        private Int32 iCrmDeleteCount;
        private String iLastOutlookToCrmTask; // Last synchronization task

        private Int32 iOutlookAddCount;
        private Int32 iOutlookUpdateCount;
        private Int32 iOutlookDeleteCount;
        private String iLastCrmToOutlookTask; // Last synchronization task

        private String iHistory;

        /// <summary>
        /// Each string passed to OnPropertyChanged must equal its property's name. Path bindings,
        /// such as those of the status window, match on that name, so renaming one without the
        /// other stops that property's updates.
        /// </summary>
        public Int32 CrmAddCount
        {
            get { return this.iCrmAddCount; }
            set
            {
                this.iCrmAddCount = value;
                OnPropertyChanged("CrmAddCount");
            }
        }

        public Int32 CrmUpdateCount
        {
            get { return this.iCrmUpdateCount; }
            set
            {
                this.iCrmUpdateCount = value;
                OnPropertyChanged("CrmUpdateCount");
            }
        }

        public Int32 CrmDeleteCount
        {
            get { return this.iCrmDeleteCount; }
            set
            {
                this.iCrmDeleteCount = value;
                OnPropertyChanged("CrmDeleteCount");
            }
        }

        public String LastOutlookToCrmTask
        {
            get { return this.iLastOutlookToCrmTask; }
            set
            {
                this.iLastOutlookToCrmTask = value;
                OnPropertyChanged("LastOutlookToCrmTask");
            }
        }
        
        public Int32 OutlookAddCount
        {
            get { return this.iOutlookAddCount; }
            set
            {
                this.iOutlookAddCount = value;
                OnPropertyChanged("OutlookAddCount");
            }
        }

        public Int32 OutlookUpdateCount
        {
            get { return this.iOutlookUpdateCount; }
            set
            {
                this.iOutlookUpdateCount = value;
                OnPropertyChanged("OutlookUpdateCount");
            }
        }

        public Int32 OutlookDeleteCount
        {
            get { return this.iOutlookDeleteCount; }
            set
            {
                this.iOutlookDeleteCount = value;
                OnPropertyChanged("OutlookDeleteCount");
            }
        }

        public String LastCrmToOutlookTask
        {
            get { return this.iLastCrmToOutlookTask; }
            set
            {
                this.iLastCrmToOutlookTask = value;
                OnPropertyChanged("LastCrmToOutlookTask");
            }
        }

        /// <summary>
        /// History is one string that is replaced whole on each set, so earlier entries survive
        /// only if the caller puts them into the new value.
        /// </summary>
        public String History
        {
            get { return this.iHistory; }
            set
            {
                this.iHistory = value;
                OnPropertyChanged("History");
            }
        }
    }
}
