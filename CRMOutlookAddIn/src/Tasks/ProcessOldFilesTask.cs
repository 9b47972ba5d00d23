namespace CRMOutlookAddIn.Tasks
{
    using CRMOutlookAddIn.Settings;
    using System;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;

    /// <summary>
    /// Reads the CRM address from the old XML files in the old application data folder, so the
    /// setup window can offer it. Results["CrmUrl"] is always set, null when none is found.
    /// </summary>
    public class ProcessOldFilesTask : Task
    {
        public ProcessOldFilesTask()
        {
            TaskType = TaskType.Instant;
        }

        public override void Work()
        {
            Results["CrmUrl"] = null;

            try
            {
                if (Directory.Exists(Default.OldAppData))
                {
                    foreach (string file in Directory.GetFiles(Default.OldAppData, "*.xml"))
                    {
                        XElement crmUrl = XDocument.Load(file).Descendants()
                            .FirstOrDefault(element => element.Name.LocalName == "CrmUrl" && !string.IsNullOrWhiteSpace(element.Value));

                        if (crmUrl != null)
                        {
                            // Shown the way Config.GetCrmUrl shows it, without the scheme.
                            Results["CrmUrl"] = crmUrl.Value.Trim().Replace("https://", "");
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Error = e;
            }

            base.Work();
        }
    }
}
