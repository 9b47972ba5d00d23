namespace CRMOutlookAddIn.Tasks
{
    using CRMOutlookAddIn.Interface;
    using static CRMOutlookAddIn.Interface.GUI;
    using CRMOutlookAddIn.Synchronization;
    using CRMOutlookAddIn.Utilities;
    using Microsoft.Office.Interop.Outlook;
    using System.Collections.Generic;

    /// <summary>
    /// Unpairs a calendar folder: the CRM items bound to its appointments lose their Outlook link,
    /// the appointments lose their CRM id, and the folder binding is reset. ForceUnpair skips the
    /// CRM and clears only the Outlook side. Results["ClearedBindings"] is the number of
    /// appointments unbound.
    /// </summary>
    public class ClearBindingTask : Task
    {
        public ClearBindingTask()
        {
            TaskType = TaskType.Instant;
        }

        public override void Work()
        {
            try
            {
                bool force = (bool)Params["ForceUnpair"];
                string folderId = (string)Params["FolderId"];

                // The session goes to the CRM the folder is bound to, not the configured one.
                CrmManager crm = null;
                if (!force)
                {
                    crm = new CrmManager((string)Params["ApiKey"], (string)Params["FolderCrmUrl"]);
                }

                int cleared = 0;
                try
                {
                    // Collected first, since saving an item while walking the folder may change it.
                    List<AppointmentItem> appointments = new List<AppointmentItem>();
                    foreach (object item in FolderManager.GetFolder(folderId).Items)
                    {
                        AppointmentItem appointment = item as AppointmentItem;
                        if (appointment != null && Utility.ValidCrmId(Utility.GetProperty(appointment.UserProperties, ItemProperty.CrmId)))
                        {
                            appointments.Add(appointment);
                        }
                    }

                    foreach (AppointmentItem appointment in appointments)
                    {
                        int crmId = int.Parse(Utility.GetProperty(appointment.UserProperties, ItemProperty.CrmId));

                        // With no session this leaves the CRM item as it is.
                        OutlookManager.RemoveCalendarExt(crm, crmId);

                        Utility.SetProperty(appointment.UserProperties, ItemProperty.CrmId, 0);
                        Utility.SetProperty(appointment.UserProperties, ItemProperty.CrmModifiedTime, null);
                        appointment.Save();
                        cleared++;
                    }
                }
                finally
                {
                    if (crm != null) { crm.Dispose(); }
                }

                if (!FolderManager.ResetFolderBinding(folderId))
                {
                    throw new CustomException(true, MessageBoxes.CalendarRestFailed.Label);
                }

                Results["ClearedBindings"] = cleared;
            }
            catch (System.Exception e)
            {
                Error = e;
            }

            base.Work();
        }
    }
}
