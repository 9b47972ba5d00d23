using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Office.Interop.Outlook;
using Newtonsoft.Json;
using SharpRaven.Data;

using DorreNex.priroto.DataObjects;
using CRMOutlookAddIn.Interface;
using static CRMOutlookAddIn.Interface.GUI;
using CRMOutlookAddIn.Synchronization;
using CRMOutlookAddIn.Tasks;
using CRMOutlookAddIn.Utilities;

namespace CRMOutlookAddIn.Controls
{
    /// <summary>
    /// Files mails in the CRM: one CRM e-mail for every CRM contact whose address the mail
    /// carries, linked to the chosen project, quote and potential, with the chosen attachments.
    /// Both the mail sent with "add mail" on and the mail picked from the context menu go through
    /// AddMail.
    /// </summary>
    public static class EmailManager
    {
        // MAPI property tag holding a recipient's SMTP address.
        private const string SMTP = "http://schemas.microsoft.com/mapi/proptag/0x39FE001E";

        public static string GetEmailGUID()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Queues the filing of a mail that is being sent; the task finds its sent copy by GUID.
        /// </summary>
        public static void AddMailTask(string guid)
        {
            Tasks.AddMailTask task = new Tasks.AddMailTask();
            task.Params["GUID"] = guid;
            task.TaskDone += MailTaskDone;
            TaskManager.Add(task);
        }

        private static void MailTaskDone(Task task)
        {
            // Nobody waits for a mail filed on send, so its errors are only reported.
            if (task.Error != null)
            {
                SentryManager.Send(new SentryEvent(task.Error) { Message = new SentryMessage("Mail add to manager error") });
            }
        }

        /// <summary>
        /// The sent mail whose EmailItemJSON carries this GUID, or null while it is not in Sent
        /// Items.
        /// </summary>
        public static MailItem FindSentMail(string guid, out EmailData emailData)
        {
            MAPIFolder sentMail = OutlookManager.Application.Session.GetDefaultFolder(OlDefaultFolders.olFolderSentMail);
            foreach (object item in sentMail.Items)
            {
                MailItem mail = item as MailItem;
                if (mail == null) { continue; }

                string json = Utility.GetProperty(mail.UserProperties, ItemProperty.EmailItemJSON);
                if (string.IsNullOrEmpty(json)) { continue; }

                EmailData data = JsonConvert.DeserializeObject<EmailData>(json);
                if (data.GUID == guid)
                {
                    emailData = data;
                    return mail;
                }
            }

            emailData = null;
            return null;
        }

        /// <summary>
        /// The sender's and the resolved recipients' addresses, lowercased and distinct.
        /// </summary>
        public static List<string> GetEmails(MailItem mail)
        {
            List<string> emails = new List<string>();
            if (!string.IsNullOrEmpty(mail.SenderEmailAddress))
            {
                emails.Add(mail.SenderEmailAddress.ToLower());
            }

            foreach (Recipient recipient in mail.Recipients)
            {
                if (recipient.Resolved)
                {
                    try
                    {
                        emails.Add(recipient.PropertyAccessor.GetProperty(SMTP).ToString().ToLower());
                    }
                    catch { }
                }
            }

            return emails.Distinct().ToList();
        }

        /// <summary>
        /// Creates the CRM e-mails. selectedAttachments holds attachment indexes and is read only
        /// in AttachmentMode.Selected.
        /// </summary>
        public static void AddMail(MailItem mail, EmailData emailData, AttachmentMode attachmentMode, List<int> selectedAttachments)
        {
            CrmManager crm = Manager.CrmSession;
            AuthenticatedCrmUser user = Manager.User;
            if (crm == null || user == null)
            {
                throw new CustomException(true, MessageBoxes.CouldNotConnect.Label);
            }

            List<CrmObject> contacts = FindContacts(crm, emailData.Emails);
            if (contacts.Count == 0)
            {
                throw new CustomException(true, "No CRM contact found for {0}", string.Join(", ", emailData.Emails));
            }

            List<EmailAttachment> attachments = GetAttachments(mail, attachmentMode, selectedAttachments);

            foreach (CrmObject contact in contacts)
            {
                crm.CreateEmail(new Email()
                {
                    contact_id = contact.CrmId.Value,
                    crm_user_id = user.id,
                    subject = emailData.Subject,
                    body = mail.Body,
                    from = mail.SenderEmailAddress,
                    to = mail.To,
                    cc = mail.CC,
                    sentAt = Utility.GetDateTime(mail.SentOn),
                    project_id = emailData.Projects == 0 ? (int?)null : emailData.Projects,
                    quote_id = emailData.Quotes == 0 ? (int?)null : emailData.Quotes,
                    potential_id = emailData.Potentials == 0 ? (int?)null : emailData.Potentials,
                    attachments = attachments
                });
            }
        }

        private static List<CrmObject> FindContacts(CrmManager crm, List<string> emails)
        {
            if (emails.Count == 0) { return new List<CrmObject>(); }

            DorreNex.priroto.CrmSearch search = new DorreNex.priroto.CrmSearch();
            search.Module = DorreNex.priroto.Module.Contacts;
            search.Fields = new string[] { "crmid", "email" };
            // LIKE without wildcards matches the whole address regardless of case.
            search.Conditions = new string[]
            {
                string.Format("({0})", string.Join(" OR ", emails.Select(email => string.Format("email LIKE '{0}'", Utility.ToSqlString(email)))))
            };

            return crm.ExtendedSearch(search);
        }

        /// <summary>
        /// Each attachment is saved to the temp folder, read back as base64 and deleted.
        /// </summary>
        private static List<EmailAttachment> GetAttachments(MailItem mail, AttachmentMode attachmentMode, List<int> selectedAttachments)
        {
            List<EmailAttachment> attachments = new List<EmailAttachment>();
            if (attachmentMode == AttachmentMode.None) { return attachments; }

            Directory.CreateDirectory(Settings.Default.TempFolder);
            foreach (Microsoft.Office.Interop.Outlook.Attachment attachment in mail.Attachments)
            {
                if (attachmentMode == AttachmentMode.Selected && !selectedAttachments.Contains(attachment.Index)) { continue; }

                string path = Path.Combine(Settings.Default.TempFolder, GetEmailGUID());
                attachment.SaveAsFile(path);
                byte[] data = File.ReadAllBytes(path);
                File.Delete(path);

                attachments.Add(new EmailAttachment()
                {
                    filename = attachment.FileName,
                    filesize = data.Length,
                    mimetype = "application/octet-stream",
                    data = Convert.ToBase64String(data)
                });
            }

            return attachments;
        }
    }
}
