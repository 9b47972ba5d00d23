namespace CRMOutlookAddIn.Tasks
{
    using CRMOutlookAddIn.Interface;
    using static CRMOutlookAddIn.Interface.GUI;
    using CRMOutlookAddIn.Settings;
    using CRMOutlookAddIn.Synchronization;
    using DorreNex.priroto.DataObjects;
    using System;
    using System.IO;

    /// <summary>
    /// Saves the config. From the setup window it first checks the key, the user and the chosen
    /// Outlook account and calendar, and binds the calendar to the CRM.
    /// </summary>
    public class SaveConfigTask : Task
    {
        public SaveConfigTask()
        {
            TaskType = TaskType.Instant;
        }

        public override void Work()
        {
            try
            {
                Config config = (Config)Params["Config"];

                // Only the setup window sends the credentials and the Outlook folders.
                if (Params.ContainsKey("SetFolder"))
                {
                    OutlookFolder email = Params["Email"] as OutlookFolder;
                    OutlookFolder calendar = Params["Calendar"] as OutlookFolder;

                    if (email == null || email.EntryID == "*INVALID*")
                    {
                        throw new CustomException(true, MessageBoxes.InvalidEmail.Label);
                    }
                    if (calendar == null || calendar.EntryID == "*INVALID*")
                    {
                        throw new CustomException(true, MessageBoxes.InvalidCalendar.Label);
                    }

                    string apiKey = (string)Params["ApiKey"];
                    string username = (string)Params["Username"];

                    // The window shows the address without its scheme, so it is put back here.
                    string crmUrl = ((string)Params["CrmUrl"]).Trim();
                    if (!crmUrl.StartsWith("https://"))
                    {
                        crmUrl = "https://" + crmUrl;
                    }

                    // The user id comes from the CRM; the session is closed again on leaving.
                    using (CrmManager crm = new CrmManager(apiKey, crmUrl))
                    {
                        AuthenticatedCrmUser user = crm.AuthenticateCrmUser(new CrmUserLoginDetails()
                        {
                            username = username,
                            password = (string)Params["Password"]
                        });
                        config.UserId = user.id;
                    }

                    config.SaveApiKey(apiKey);
                    config.CrmUrl = crmUrl;
                    config.Username = username;
                    config.EmailAddress = email.Account;
                    config.ContactFolderId = email.ContactFolderId;
                    config.DeleteFolderId = email.DeleteFolderId;
                    config.CalendarFolderId = calendar.EntryID;
                    config.VersionValidation = Default.CONFIG_VERSION;
                    config.Invalid = false;

                    if ((bool)Params["SetFolder"])
                    {
                        BindingResult binding = FolderManager.SetFolderBinding(calendar.EntryID, crmUrl, config.UserId);
                        if (!binding.Success)
                        {
                            // A binding read back means the folder belongs to another CRM or user.
                            bool bound = !string.IsNullOrEmpty(binding.CrmUrl) || !string.IsNullOrEmpty(binding.UserId);
                            throw new CustomException(true, bound ? MessageBoxes.UnpairBeforeSwitch.Label : MessageBoxes.CalendarSetBindingFailure.Label);
                        }

                        if (!FolderManager.SetFolders(config))
                        {
                            throw new CustomException(true, MessageBoxes.CalendarSetBindingFailure.Label);
                        }
                    }
                }

                if (Params.ContainsKey("RemoveOldXmlFiles") && (bool)Params["RemoveOldXmlFiles"])
                {
                    RemoveOldXmlFiles();
                }

                Default.SaveConfig(config);
                Default.SaveFile();
            }
            catch (Exception e)
            {
                Error = e;
            }

            base.Work();
        }

        /// <summary>
        /// Deletes the old XML files that ProcessOldFilesTask reads.
        /// </summary>
        private void RemoveOldXmlFiles()
        {
            if (!Directory.Exists(Default.OldAppData)) { return; }

            foreach (string file in Directory.GetFiles(Default.OldAppData, "*.xml"))
            {
                File.Delete(file);
            }
        }
    }
}
