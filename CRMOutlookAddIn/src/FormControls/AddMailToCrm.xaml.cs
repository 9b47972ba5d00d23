/*
 * Lists the mail's attachments in a grid and lets the user open search pop-ups for a project,
 * quote and potential. Each pop-up saves its choice in the mail's UserProperties and its text in
 * one of the ItemFields, and Form_Activated shows that text. On Add, the window builds an
 * EmailData from the mail and those saved properties, queues an AddMailTask and disables itself.
 * AddDone then closes the window on success, or re-enables it on error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Microsoft.Office.Interop.Outlook;

using CRMOutlookAddIn.Controls;
using CRMOutlookAddIn.Interface;
using static CRMOutlookAddIn.Interface.GUI;
using CRMOutlookAddIn.Search;
using CRMOutlookAddIn.Search.Items;
using CRMOutlookAddIn.Synchronization;
using CRMOutlookAddIn.Tasks;
using CRMOutlookAddIn.Utilities;

namespace CRMOutlookAddIn.FormControls
{
    /// <summary>
    /// Files a mail picked from the context menu: the CRM contacts come from its addresses, the
    /// project, quote and potential from the search pop-ups, and the attachments from the ticked
    /// rows.
    /// </summary>
    public partial class AddMailToCrm : WindowBase
    {
        // The search pop-ups save their choice on the mail and their text here, under window 0.
        private const int WINDOW_INDEX = 0;

        /// <summary>
        /// The pop-ups write their choices into this mail's UserProperties, and iAddToCrm_Click
        /// reads them back from there rather than from the ItemFields.
        /// </summary>
        private MailItem iMail;
        /// <summary>
        /// These are the grid's rows; each row's Selected flag is what iAddToCrm_Click turns into
        /// the list of attachment indexes to send.
        /// </summary>
        private List<MailAttachment> iAttachments = new List<MailAttachment>();
        /// <summary>
        /// These fields are handed to the pop-ups and are read here only through GetText, for
        /// display.
        /// </summary>
        private ItemField iProjects = new ItemField();
        private ItemField iQuotes = new ItemField();
        private ItemField iPotentials = new ItemField();

        public AddMailToCrm(MailItem mail)
        {
            InitializeComponent();

            iMail = mail;

            Title = AddMailWindow.Title.Label;
            iSubjectLabel.Content = AddMailWindow.Subject.Label;
            iSearchLabel.Content = AddMailWindow.Search.Label;
            iSearchProject.Content = AddMailWindow.SearchProject.Label;
            iSearchQuote.Content = AddMailWindow.SearchQuote.Label;
            iSearchPotential.Content = AddMailWindow.SearchPotential.Label;
            iAddToCrm.Content = AddMailWindow.AddToCrm.Label;
            iCancel.Content = AddMailWindow.Cancel.Label;
            iAttachmentGrid.Columns[0].Header = AddMailWindow.Selected.Label;
            iAttachmentGrid.Columns[1].Header = AddMailWindow.FileName.Label;
            iAttachmentGrid.Columns[2].Header = AddMailWindow.FileSize.Label;

            iSubject.Text = mail.Subject;

            // UniqueIndex keeps Outlook's Attachment.Index, the value EmailManager.GetAttachments
            // matches selectedAttachments against, so a ticked row maps back to its attachment.
            foreach (Microsoft.Office.Interop.Outlook.Attachment attachment in mail.Attachments)
            {
                iAttachments.Add(new MailAttachment()
                {
                    UniqueIndex = attachment.Index,
                    FileName = attachment.FileName,
                    FileSizeValue = attachment.Size
                });
            }
            iAttachmentGrid.ItemsSource = iAttachments;
        }

        private void iSearchProject_Click(object sender, RoutedEventArgs e)
        {
            Manager.WindowShow(new SearchPopUp(typeof(ProjectData), WINDOW_INDEX, iMail.UserProperties, iProjects, true, true));
        }

        private void iSearchQuote_Click(object sender, RoutedEventArgs e)
        {
            Manager.WindowShow(new SearchPopUp(typeof(QuoteData), WINDOW_INDEX, iMail.UserProperties, iQuotes, true, true));
        }

        private void iSearchPotential_Click(object sender, RoutedEventArgs e)
        {
            Manager.WindowShow(new SearchPopUp(typeof(PotentialData), WINDOW_INDEX, iMail.UserProperties, iPotentials, true, true));
        }

        // Coming back from a search pop-up shows what it saved.
        private void Form_Activated(object sender, EventArgs e)
        {
            iProjectsText.Text = iProjects.GetText(WINDOW_INDEX);
            iQuotesText.Text = iQuotes.GetText(WINDOW_INDEX);
            iPotentialsText.Text = iPotentials.GetText(WINDOW_INDEX);
        }

        private void iAddToCrm_Click(object sender, RoutedEventArgs e)
        {
            List<int> selected = iAttachments.Where(attachment => attachment.Selected).Select(attachment => attachment.UniqueIndex).ToList();
            // Ticking rows with indexes 1 and 3 gives selected [1, 3] and Selected mode; ticking
            // none gives None, so no attachments are sent and AttachMail is false.
            AttachmentMode attachmentMode = selected.Count > 0 ? AttachmentMode.Selected : AttachmentMode.None;

            EmailData emailData = new EmailData();
            emailData.GUID = EmailManager.GetEmailGUID();
            emailData.Subject = iMail.Subject;
            // These are the sender and resolved recipients; if none of them matches a CRM contact,
            // AddMail throws and AddDone reports the error.
            emailData.Emails = EmailManager.GetEmails(iMail);
            emailData.AttachMail = attachmentMode != AttachmentMode.None;
            // EmailData holds one id per kind, so only the first linked item of each kind is
            // filed.
            emailData.Projects = GetFirstCrmId(SyncItem.GetCrmProjects(iMail.UserProperties));
            emailData.Quotes = GetFirstCrmId(SyncItem.GetCrmQuotes(iMail.UserProperties));
            emailData.Potentials = GetFirstCrmId(SyncItem.GetCrmPotentials(iMail.UserProperties));

            AddMailTask task = new AddMailTask()
            {
                Params =
                {
                    ["Mail"] = iMail,
                    ["EmailData"] = emailData,
                    ["AttachmentMode"] = attachmentMode,
                    ["Attachments"] = selected
                }
            };
            // TaskDone is raised from the task's run rather than from this window, so AddDone hops
            // back to the UI thread before touching controls.
            task.TaskDone += AddDone;
            TaskManager.Add(task);

            // Disabling the window keeps a second click from queuing the same mail again while the
            // task runs; AddDone enables it again.
            IsEnabled = false;
        }

        // 0 stands for none, as in the EmailData built when a mail is sent.
        private int GetFirstCrmId(List<DefaultItem> items)
        {
            // A first item with crmid "42" gives 42, and an empty list gives 0.
            return items.Count > 0 ? int.Parse(items[0].Fields["crmid"]) : 0;
        }

        private void AddDone(Task task)
        {
            // Invoke runs the block on the window's dispatcher thread, where IsEnabled, Close and
            // the result window may be used.
            Dispatcher.Invoke(() =>
            {
                IsEnabled = true;

                if (task.Error == null)
                {
                    Manager.ResultWindow(MessageBoxes.EmailAdded.Label);
                    Close();
                }
                else
                {
                    // The window stays open so the user can try again.
                    Manager.HandleError(task.Error);
                }
            });
        }

        private void iCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Form_Closed(object sender, EventArgs e)
        {
            // Unregisters the window from Manager whether it was closed by Cancel, by success or
            // by the user.
            Manager.RemoveWindow(this, true);
        }
    }
}
