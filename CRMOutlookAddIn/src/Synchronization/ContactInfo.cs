/*
 * Keeps the resolved recipient addresses of an open Outlook mail in twenty fixed ribbon contact
 * slots, and ties each inspector window to that state. OutlookWindow.Initialize reads the window's
 * item, fills its ContactInfo from the recipients and queues CRM searches; a later change to the
 * To field refills the slots. ContactInfo guards its reads and writes with one lock, then asks the
 * GUI manager to redraw the slot controls and the contact menu.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CRMOutlookAddIn.Synchronization
{
    /// <summary>
    /// One ribbon slot: the address it shows, plus the Enabled and Visible flags that
    /// GetSelectedEmails needs to be both true.
    /// </summary>
    public class MailContact
    {
        public string Email = "";
        public bool Enabled;
        public bool Visible;
    }
    public class ContactInfo
    {
        public bool AddMail;
        public bool AttachMail;

        private object iLock = new object();

        /// <summary>
        /// The twenty slots are added only in the constructor, so any id other than "contact_00" to
        /// "contact_19" makes the getters throw KeyNotFoundException.
        /// </summary>
        private Dictionary<string, MailContact> iContacts = new Dictionary<string, MailContact>();

        public ContactInfo()
        {
            for (int i = 0; i < 20; i++)
            {
                iContacts.Add("contact_" + i.ToString("00"), new MailContact());
            }
        }

        /// <summary>
        /// Hidden slots are left out even when still enabled; the order follows the dictionary's
        /// enumeration.
        /// </summary>
        public List<string> GetSelectedEmails()
        {
            var ret = new List<string>();

            foreach (var contact in iContacts.Values)
            {
                if (contact.Visible && contact.Enabled)
                {
                    ret.Add(contact.Email);
                }
            }

            return ret;
        }
        public void SetEnabled(string id, bool enabled)
        {
            lock (iLock)
            {
                iContacts[id].Enabled = enabled;
            }
        }
        public void SetItems(List<string> items)
        {
            // Duplicates are dropped first, so no two slots show the same address and the cap
            // below counts distinct addresses.
            items = items.Distinct().ToList();

            // With at most twenty distinct addresses and twenty slots, the second pass always
            // finds a hidden slot.
            if (items.Count > 20) { items.RemoveRange(20, items.Count - 20); }

            lock (iLock)
            {
                ClearVisibility();

                List<string> itemsLeft = new List<string>();
                // First pass: an address already held by a slot reuses that slot and keeps its
                // Enabled value; the match is exact and case-sensitive.
                foreach (string item in items)
                {
                    MailContact found = iContacts.Values.FirstOrDefault(contact => contact.Email == item);
                    if (found == null) { itemsLeft.Add(item); }
                    else { found.Visible = true; }
                }

                // Second pass: each new address overwrites the first hidden slot and enables it.
                // Example: slots hold a and b, new list [b, c]; b's slot shows again as it was,
                // and c lands in the first hidden slot, which may be a's.
                foreach (string item in itemsLeft)
                {
                    MailContact freeSlot = iContacts.Values.FirstOrDefault(contact => !contact.Visible);
                    if (freeSlot != null)
                    {
                        freeSlot.Email = item;
                        freeSlot.Enabled = true;
                        freeSlot.Visible = true;
                    }
                }
            }

            // This runs after the lock is released, and redraws every slot control, not only the
            // changed ones.
            for (int i = 0; i < 20; i++)
            {
                Interface.GUI.Manager.RefreshControl("contact_" + i.ToString("00"));
            }
            Interface.GUI.Manager.RefreshControl("ContactMenu");
        }
        public string GetEmail(string id) { lock (iLock) { return iContacts[id].Email; } }
        public bool GetVisible(string id) { lock (iLock) { return iContacts[id].Visible; } }
        public bool GetEnabled(string id) { lock (iLock) { return iContacts[id].Enabled; } }

        private void ClearVisibility()
        {
            foreach (MailContact contact in iContacts.Values) { contact.Visible = false; }
        }
    }

    public class OutlookWindow
    {
        private Settings.Config iConfig;
        private Settings.ComboBoxContainer iAccountsRelations;

        public string ID;
        public int WindowIndex;
        public bool Remove;

        public Microsoft.Office.Interop.Outlook.Inspector Inspector;
        public Microsoft.Office.Interop.Outlook.InspectorEvents_10_Event Event;
        public Microsoft.Office.Interop.Outlook.MailItem Mail;
        public ContactInfo ContactInfo = new ContactInfo();

        public OutlookWindow(string id, int windowIndex) { ID = id; WindowIndex = windowIndex; }

        /// <summary>
        /// Follows the window and its mail, and queues the searches that show the item's CRM
        /// bindings on its ribbon: all six kinds for an appointment, projects, potentials and
        /// quotes for a mail.
        /// </summary>
        public void Initialize(Microsoft.Office.Interop.Outlook.Inspector inspector)
        {
            Inspector = inspector;
            // Close is reached through the events interface because the Inspector interface also
            // has a Close method of that name.
            Event = (Microsoft.Office.Interop.Outlook.InspectorEvents_10_Event)inspector;
            Event.Close += Inspector_Close;

            iConfig = Settings.Default.LoadConfig();
            iAccountsRelations = iConfig.CrmSettings.AccountsRelations;

            object item = inspector.CurrentItem;
            Microsoft.Office.Interop.Outlook.UserProperties userProperties;
            string[] searchNames;
            if (item is Microsoft.Office.Interop.Outlook.MailItem)
            {
                Mail = (Microsoft.Office.Interop.Outlook.MailItem)item;
                Mail.PropertyChange += Mail_PropertyChange;
                ContactInfo.SetItems(GetEmails(Mail));

                userProperties = Mail.UserProperties;
                searchNames = new string[] { "ProjectData", "PotentialData", "QuoteData" };
            }
            else if (item is Microsoft.Office.Interop.Outlook.AppointmentItem)
            {
                userProperties = ((Microsoft.Office.Interop.Outlook.AppointmentItem)item).UserProperties;
                searchNames = new string[] { "AccountData", "ContactData", "WalletShareData", "ProjectData", "PotentialData", "QuoteData" };
            }
            else
            {
                // Items that are neither mail nor appointment get no searches and no contact
                // slots, but the Close handler stays attached.
                return;
            }

            bool offline = !Interface.GUI.Manager.Connected;
            // One SearchArgs per name, all built from the same properties, offline flag and window
            // index.
            Search.SearchArgs[] searchArgs = searchNames
                .Select(name => new Search.SearchArgs(iAccountsRelations, "OutlookWindow", userProperties, Search.SearchType.Id, offline, WindowIndex))
                .ToArray();
            Search.SearchManager.AddSearch(searchNames, searchArgs, searchNames.Length);
        }

        #region Events
        private void Mail_PropertyChange(string target)
        {
            List<string> newEmails = null;

            // Only a change to To refills the slots; other property changes are ignored.
            if (target == "To")
            {
                newEmails = GetEmails(Mail);
                ContactInfo.SetItems(newEmails);
            }
        }

        private List<string> GetEmails(Microsoft.Office.Interop.Outlook.MailItem mail)
        {
            // A null mail yields an empty list, which SetItems turns into all slots hidden.
            if (mail == null) { return new List<string>(); }

            List<string> emails = new List<string>();
            const string SMTP = "http://schemas.microsoft.com/mapi/proptag/0x39FE001E";
            foreach (Microsoft.Office.Interop.Outlook.Recipient r in mail.Recipients)
            {
                // Unresolved recipients are skipped, as is any recipient whose property read
                // throws, so the list can be shorter than Recipients.
                if (r.Resolved)
                {
                    Microsoft.Office.Interop.Outlook.PropertyAccessor pa = r.PropertyAccessor;

                    try
                    {
                        string email = pa.GetProperty(SMTP).ToString();
                        // Lowercasing makes Distinct and the exact matching in SetItems treat case
                        // variants as one address.
                        emails.Add(email.ToLower());
                    }
                    catch { }
                }
            }

            return emails;
        }

        /// <summary>
        /// Only raises the flag; nothing here detaches the handlers.
        /// </summary>
        private void Inspector_Close() { Remove = true; }
        #endregion
    }
}
