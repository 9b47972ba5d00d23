/*
 * Which attachments to take: all of them, only the selected ones, or none, numbered from zero.
 */
using System.Windows;
using Microsoft.Office.Interop.Outlook;

using CRMOutlookAddIn.Synchronization;
using CRMOutlookAddIn.Utilities;

namespace CRMOutlookAddIn.Tasks
{
    public enum AttachmentMode
    {
        All = 0,
        Selected = 1,
        None = 2
    }
}
