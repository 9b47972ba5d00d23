/*
 * Tests filing mails into the CRM through the add-in's ribbon callbacks and tasks. The constructor
 * initializes the search thread, sets up and logs in, then hands GUI.Manager an in-memory ribbon
 * whose invalidated control ids are collected in m_Invalidated. Send opens a compose inspector,
 * sets the ribbon checkboxes through CheckBoxClick, sends and waits for the queued tasks. Filed
 * and FiledAttachments then query the server's email tables by the mail's unique subject.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CRMOutlookAddIn.Controls;
using CRMOutlookAddIn.Interface;
using CRMOutlookAddIn.Search;
using CRMOutlookAddIn.Search.Items;
using CRMOutlookAddIn.Synchronization;
using CRMOutlookAddIn.Tasks;
using CRMOutlookAddIn.Utilities;
using Microsoft.Office.Core.InMemory;
using Microsoft.Office.Interop.Outlook;
using Xunit;

namespace CRMOutlookAddIn.Tests
{
    /// <summary>
    /// Filing mails in the CRM (on send, the compose window's options, a selected mail), logged in
    /// against the CRM stand-in. Outlook has loaded the ribbon, and the search data are loaded as
    /// SearchManager.Initialize loads them (SearchThread), since opening a mail queues its searches.
    /// </summary>
    [Collection(CrmServerCollection.Name)]
    public class MailJobTests : IDisposable
    {
        /// <summary>
        /// Recipient addresses that the CRM knows as contacts, reused across the tests.
        /// </summary>
        const string Aino = "aino.aaltonen@aurora-logistics.example", Ville = "ville.virtanen@aurora-logistics.example";
        readonly JobHarness m_AddIn;
        /// <summary>
        /// Passed to Ribbon_Load; its Invalidated event reports each control id the manager asks to
        /// be refreshed.
        /// </summary>
        readonly RibbonUI m_Ribbon = new RibbonUI();
        readonly List<string> m_Invalidated = new List<string>();

        public MailJobTests(CrmServerFixture crm)
        {
            m_AddIn = new JobHarness(crm);
            // Runs in this order: search thread, then setup and log-in, then the ribbon load, so
            // GUI.Manager holds a session before any ribbon callback runs.
            SearchThread.Initialize();
            m_AddIn.SetUp();
            Assert.Null(m_AddIn.LogIn().Error);
            m_Ribbon.Invalidated += id => m_Invalidated.Add(id);
            GUI.Manager.Ribbon_Load(m_Ribbon);
        }

        public void Dispose() => m_AddIn.Dispose();

        MailItem NewMail(params string[] recipients)
        {
            var mail = (MailItem)m_AddIn.Outlook.CreateItem(OlItemType.olMailItem);
            // A fresh GUID in the subject keeps each mail's rows apart, since Filed selects by
            // subject alone and the server is shared across tests.
            mail.Subject = "Offer " + Guid.NewGuid();
            mail.Body = "Hello";
            foreach (string recipient in recipients)
                mail.Recipients.Add(recipient);
            return mail;
        }

        void Attach(MailItem mail, string name, string text)
        {
            // The file exists only long enough to be attached; the content checks later pass even
            // though it is deleted here.
            string path = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllText(path, text);
            mail.Attachments.Add(path);
            File.Delete(path);
        }

        // A ribbon control of the compose window, as Office passes it to the callbacks.
        static RibbonControl Control(string id, Inspector inspector) =>
            new RibbonControl(id, id.StartsWith("contact_") ? "ContactInfo" : "TabNewMailMessage", inspector);

        /// <summary>
        /// Rows are ordered by contact_id so that the filed contacts can be compared as a fixed
        /// sequence.
        /// </summary>
        List<Dictionary<string, string>> Filed(MailItem mail) =>
            m_AddIn.Crm.Query("SELECT * FROM crm_emails WHERE subject = @p0 ORDER BY contact_id", mail.Subject);

        /// <summary>
        /// Attachments are joined to their e-mail row by crmid, so the attachments of every row
        /// with this subject are returned.
        /// </summary>
        List<Dictionary<string, string>> FiledAttachments(MailItem mail) =>
            m_AddIn.Crm.Query("SELECT a.* FROM crm_email_attachments a JOIN crm_emails e ON e.crmid = a.emailid WHERE e.subject = @p0", mail.Subject);

        /// <summary>Composes, ticks AddMail (and AttachMail) on the ribbon and sends; waits for the filing.</summary>
        MailItem Send(MailItem mail, bool addMail = true, bool attachMail = true, params string[] untick)
        {
            // Opening the inspector gives the ribbon controls the compose window they act on.
            Inspector inspector = m_AddIn.Outlook.OpenInspector(mail);
            GUI.Manager.CheckBoxClick(Control("AddMail", inspector), addMail);
            GUI.Manager.CheckBoxClick(Control("AttachMail", inspector), attachMail);
            // Extra ids, such as contact slots, are unticked after AddMail and AttachMail are set.
            foreach (string id in untick)
                GUI.Manager.CheckBoxClick(Control(id, inspector), false);
            mail.Send();
            // Filing runs as queued tasks after the send, so the test waits for them before
            // querying.
            TaskManager.WaitOpenTasks();
            return mail;
        }

        [Fact]
        public void SentMail_WithAddMail_IsFiledForItsCrmContactsWithProjectAndAttachments()
        {
            MailItem mail = NewMail(Aino, Ville, "someone@elsewhere.example");
            Attach(mail, "offer.txt", "Offer text");
            // The compose ribbon's Projects pop-up saved the mail's project.
            new ProjectData().Save(new List<CustomSource> { new ProjectData { Fields = { ["crmid"] = "121", ["project_no"] = "PRJ-001", ["project_name"] = "Warehouse automation" } } }, mail.UserProperties, 0);

            Send(mail);

            var filed = Filed(mail);
            // Only the two recipients known as contacts get a row each; the third address produces
            // none.
            Assert.Equal(new[] { "111", "112" }, filed.Select(e => e["contact_id"]));
            Assert.All(filed, e =>
            {
                Assert.Equal("121", e["project_id"]);
                Assert.Null(e["quote_id"]);
                Assert.Equal(GUI.Manager.User.id.ToString(), e["crm_user_id"]);
                Assert.Equal("outlook@localhost", e["from_address"]);
                Assert.Equal(Utility.GetDateTime(mail.SentOn), e["sent_at"]);
            });
            var attachments = FiledAttachments(mail);
            // Two attachment rows for one attached file, one for each filed e-mail row, each
            // holding the Base64-encoded text.
            Assert.Equal(2, attachments.Count);
            Assert.All(attachments, a => Assert.Equal("Offer text", System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(a["data"]))));
            // The JSON stored on the mail keeps every recipient, including the one with no CRM
            // contact.
            var emailData = Newtonsoft.Json.JsonConvert.DeserializeObject<EmailData>(Utility.GetProperty(mail.UserProperties, ItemProperty.EmailItemJSON));
            Assert.Equal(new[] { Aino, Ville, "someone@elsewhere.example" }, emailData.Emails);
        }

        [Fact]
        public void ComposeWindow_ListsTheRecipientsAndTheRibbonCallbacksActOnThem()
        {
            // A mixed-case address and an unresolvable recipient: the first slot shows the address
            // in lower case, and the unresolved one gets no slot.
            MailItem mail = NewMail("Aino.Aaltonen@Aurora-Logistics.example", "not resolved");
            Inspector inspector = m_AddIn.Outlook.OpenInspector(mail);
            var manager = GUI.Manager;

            Assert.Equal(Aino, manager.GetLabel(Control("contact_00", inspector)));
            Assert.True(manager.GetVisible(Control("contact_00", inspector)));
            Assert.True(manager.GetPressed(Control("contact_00", inspector)));
            Assert.False(manager.GetVisible(Control("contact_01", inspector)));

            // A recipient added after the inspector opened appears in the second slot once the
            // contact_00 click has run its callback.
            mail.Recipients.Add(Ville);
            manager.CheckBoxClick(Control("contact_00", inspector), false);

            Assert.Equal(Ville, manager.GetLabel(Control("contact_01", inspector)));
            Assert.True(manager.GetVisible(Control("contact_01", inspector)));
            Assert.False(manager.GetPressed(Control("contact_00", inspector)));

            Assert.False(manager.GetPressed(Control("AddMail", inspector)));
            // Cleared so that the Contains check sees only what the AddMail click invalidated.
            m_Invalidated.Clear();
            manager.CheckBoxClick(Control("AddMail", inspector), true);
            Assert.True(manager.GetPressed(Control("AddMail", inspector)));
            // Ticking AddMail enables AttachMail and invalidates it, so the ribbon re-reads its
            // state.
            Assert.True(GUI.TabNewMailMessage.AttachMail.Enabled);
            Assert.Contains("AttachMail", m_Invalidated);
        }

        [Fact]
        public void SelectedMail_AddedFromTheContextMenu_IsFiledWithTheTickedAttachmentsOnly()
        {
            MailItem mail = NewMail(Aino);
            Attach(mail, "a.txt", "first");
            Attach(mail, "b.txt", "second");
            mail.Send();
            m_AddIn.Outlook.Select(mail);

            // AddMailToCrm's "Add to CRM" with the second attachment ticked.
            var emailData = new EmailData
            {
                GUID = EmailManager.GetEmailGUID(),
                Subject = mail.Subject,
                Emails = EmailManager.GetEmails(mail),
            };
            // Attachments holds index 2, and only b.txt, the second file attached, is filed.
            var task = m_AddIn.Run(new AddMailTask
            {
                Params = { ["Mail"] = mail, ["EmailData"] = emailData, ["AttachmentMode"] = AttachmentMode.Selected, ["Attachments"] = new List<int> { 2 } }
            });

            Assert.Null(task.Error);
            Assert.Equal("111", Filed(mail).Single()["contact_id"]);
            Assert.Equal("b.txt", FiledAttachments(mail).Single()["filename"]);
        }

        [Fact]
        public void SentMail_FilingFollowsTheRibbonChoices()
        {
            // AttachMail off and Ville's slot unticked: one e-mail, no attachment.
            MailItem mail = NewMail(Aino, Ville);
            Attach(mail, "offer.txt", "Offer text");
            // AttachMail off and contact_01 unticked leave one row and no attachments.
            Send(mail, attachMail: false, untick: "contact_01");
            Assert.Equal("111", Filed(mail).Single()["contact_id"]);
            Assert.Empty(FiledAttachments(mail));

            // AddMail off: the mail is only sent.
            MailItem notFiled = Send(NewMail(Aino), addMail: false);
            // With AddMail off, not even the e-mail JSON is written to the mail.
            Assert.Null(Utility.GetProperty(notFiled.UserProperties, ItemProperty.EmailItemJSON));
            Assert.Empty(Filed(notFiled));

            // No CRM contact among the recipients: nothing is filed.
            MailItem unknown = Send(NewMail("someone@elsewhere.example"));
            // Here the JSON is written, so filing was attempted, but no recipient matched a CRM
            // contact.
            Assert.NotNull(Utility.GetProperty(unknown.UserProperties, ItemProperty.EmailItemJSON));
            Assert.Empty(Filed(unknown));
        }
    }
}
