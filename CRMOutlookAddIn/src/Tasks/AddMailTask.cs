namespace CRMOutlookAddIn.Tasks
{
    using CRMOutlookAddIn.Controls;
    using CRMOutlookAddIn.Interface;
    using Microsoft.Office.Interop.Outlook;
    using System.Collections.Generic;
    using System.Threading;

    /// <summary>
    /// Files one mail in the CRM through EmailManager.AddMail. With Params GUID it first waits for
    /// the sent copy to reach Sent Items and takes everything from its EmailData; otherwise Params
    /// hold Mail, EmailData, AttachmentMode and Attachments (the selected attachment indexes).
    /// </summary>
    public class AddMailTask : Task
    {
        // How long the sent copy is waited for, in one-second steps.
        private const int SENT_MAIL_WAIT = 60;

        public AddMailTask()
        {
            TaskType = TaskType.QueueTask;
        }

        public override void Work()
        {
            try
            {
                MailItem mail;
                EmailData emailData;
                AttachmentMode attachmentMode;
                List<int> attachments = null;

                if (Params.ContainsKey("GUID"))
                {
                    string guid = (string)Params["GUID"];

                    // Outlook moves the mail to Sent Items only once it has been sent.
                    mail = EmailManager.FindSentMail(guid, out emailData);
                    for (int i = 0; i < SENT_MAIL_WAIT && mail == null && !IsExiting(); i++)
                    {
                        Thread.Sleep(1000);
                        mail = EmailManager.FindSentMail(guid, out emailData);
                    }

                    if (mail == null)
                    {
                        throw new CustomException(false, "Sent mail {0} not found", guid);
                    }

                    attachmentMode = emailData.AttachMail ? AttachmentMode.All : AttachmentMode.None;
                }
                else
                {
                    mail = (MailItem)Params["Mail"];
                    emailData = (EmailData)Params["EmailData"];
                    attachmentMode = (AttachmentMode)Params["AttachmentMode"];
                    attachments = (List<int>)Params["Attachments"];
                }

                EmailManager.AddMail(mail, emailData, attachmentMode, attachments);
            }
            catch (System.Exception e)
            {
                Error = e;
            }

            base.Work();
        }
    }
}
