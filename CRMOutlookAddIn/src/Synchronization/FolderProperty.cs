/*
 * Numeric keys for folder properties: None, CrmUrl and UserId.
 */
using Microsoft.Office.Interop.Outlook;

namespace CRMOutlookAddIn.Synchronization
{
    public enum FolderProperty
    {
        None = 0,
        CrmUrl = 1,
        UserId = 2
    }
}
