/*
 * Item kinds None, Appointment and Task, each with a fixed number.
 */
using Microsoft.Office.Interop.Outlook;
using System.Windows;

namespace CRMOutlookAddIn.Synchronization
{
    public enum ItemType
    {
        None = 0,
        Appointment = 1,
        Task = 2
    }
}
