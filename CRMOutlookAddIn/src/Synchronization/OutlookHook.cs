using System;

namespace CRMOutlookAddIn.Synchronization
{
    /// <summary>
    /// One calendar change caught by the FolderManager hooks, pushed to the CRM by OutlookToCrmTask.
    /// </summary>
    public class OutlookHook
    {
        public string OutlookIndex;
        public DateTime Start;

        /// <summary>
        /// The CrmId of a deleted item; null or empty for an add or a change.
        /// </summary>
        public string Delete;
    }
}
