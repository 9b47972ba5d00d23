using Microsoft.Office.Interop.Outlook;

namespace CRMOutlookAddIn.Synchronization
{
    public static partial class OutlookManager
    {
        /// <summary>
        /// Tracks every item window Outlook opens and every mail it sends. The Inspectors object
        /// is kept in iInspectors so its events keep firing.
        /// </summary>
        private static void StartListener()
        {
            iInspectors = Application.Inspectors;
            iInspectors.NewInspector += NewInspector;
            Application.ItemSend += OutlookMailItem_Send;
        }
    }
}
