/*
 * Holds one synchronized task or appointment in CRM form: text fields, a priority name, dates as
 * yyyy-MM-dd HH:mm strings and lists of linked records. It also converts to and from Outlook
 * importance, DateTime and Windows line breaks. String setters turn null into an empty string.
 * When ItemSyncType equals SynchronizeWithoutContent and Private is true, Subject reads "Private",
 * and Description, Location and GetHtmlDescription read null, while the stored values are kept.
 * Every link list except Projects is sorted by primary field on assignment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Outlook;
using CRMOutlookAddIn.Utilities;
using CRMOutlookAddIn.Settings;
using System.Globalization;


namespace CRMOutlookAddIn.Synchronization
{
    /// <summary>
    /// Used by CrmTask and CrmCalendarItem, updated with OutlookType(Task/Appointment)
    /// </summary>
    public class SyncItemData
    {
        /// <summary>
        /// Compared with (int)SyncType.SynchronizeWithoutContent to decide masking; it starts at 0.
        /// </summary>
        private int iItemSyncType;
        public int ItemSyncType { get { return iItemSyncType; } set { iItemSyncType = value; } }

        private string iActivityType = string.Empty;
        public string ActivityType { get { return iActivityType; } set { iActivityType = (value == null) ? string.Empty : value; } }

        private string iEventStatus = string.Empty;
        public string EventStatus { get { return iEventStatus; } set { iEventStatus = (value == null) ? string.Empty : value; } }

        private System.Nullable<int> iAssignedUserId = 0;
        public System.Nullable<int> AssignedUserId { get { return iAssignedUserId; } set { iAssignedUserId = value; } }

        private string iSubject = string.Empty;
        /// <summary>
        /// The mask affects reads only: while masked, a stored subject of "Budget" reads "Private",
        /// and it reads "Budget" again once either condition changes.
        /// </summary>
        public string Subject { get { if (ItemSyncType == (int)SyncType.SynchronizeWithoutContent && iPrivate) { return "Private"; } else { return iSubject; } } set { iSubject = (value == null) ? string.Empty : value; } }

        private string iDescription = string.Empty;
        /// <summary>
        /// Masked reads give null, not an empty string, so callers must handle null here and for
        /// Location.
        /// </summary>
        public string Description { get { if (ItemSyncType == (int)SyncType.SynchronizeWithoutContent && iPrivate) { return null; } else { return iDescription; } } set { iDescription = (value == null) ? string.Empty : value; } }

        private string iLocation = string.Empty;
        public string Location { get { if (ItemSyncType == (int)SyncType.SynchronizeWithoutContent && iPrivate) { return null; } else { return iLocation; } } set { iLocation = (value == null) ? string.Empty : value; } }

        private string iPriority = string.Empty;
        public string Priority { get { return iPriority; } set { iPriority = (value == null) ? string.Empty : value; } }

        private string iStartDate = string.Empty;
        public string StartDate { get { return iStartDate; } set { iStartDate = (value == null) ? string.Empty : value; } }

        private string iDueDate = string.Empty;
        public string DueDate { get { return iDueDate; } set { iDueDate = (value == null) ? string.Empty : value; } }

        private bool iPrivate = false;
        [DoNotCompare]
        public bool Private { get { return iPrivate; } set { iPrivate = value; } }

        private List<DefaultItem> iAccounts = new List<DefaultItem>();
        [DefaultItemCompare]
        public List<DefaultItem> Accounts
        {
            get { return iAccounts; }
            set
            {
                iAccounts = value;
                // A non-empty list is replaced by a sorted copy, so later edits to the caller's
                // list are not seen; an empty list is kept as given. OrderBy is stable, so items
                // with equal primary fields keep their order, and a null list throws at Count.
                if (iAccounts.Count > 0)
                    iAccounts = iAccounts.OrderBy(item => item.GetPrimaryField()).ToList();
            }
        }

        private List<DefaultItem> iContacts = new List<DefaultItem>();
        [DefaultItemCompare]
        public List<DefaultItem> Contacts
        {
            get { return iContacts; }
            set
            {
                iContacts = value;
                if (iContacts.Count > 0)
                    iContacts = iContacts.OrderBy(item => item.GetPrimaryField()).ToList();
            }
        }

        private List<DefaultItem> iWalletShares = new List<DefaultItem>();
        [DefaultItemCompare]
        public List<DefaultItem> WalletShares
        {
            get { return iWalletShares; }
            set
            {
                iWalletShares = value;
                if (iWalletShares.Count > 0)
                    iWalletShares = iWalletShares.OrderBy(item => item.GetPrimaryField()).ToList();
            }
        }

        /// <summary>
        /// Stored as given, with no sort and no null check, so the first entry stays the one the
        /// caller put first.
        /// </summary>
        private List<DefaultItem> iProjects = new List<DefaultItem>();
        [DefaultItemCompare]
        public List<DefaultItem> Projects
        {
            get { return iProjects; }
            set
            {
                iProjects = value;
            }
        }

        private List<DefaultItem> iPotentials = new List<DefaultItem>();
        [DefaultItemCompare]
        public List<DefaultItem> Potentials
        {
            get { return iPotentials; }
            set
            {
                iPotentials = value;
                if (iPotentials.Count > 0)
                    iPotentials = iPotentials.OrderBy(item => item.GetPrimaryField()).ToList();
            }
        }

        private List<DefaultItem> iQuotes = new List<DefaultItem>();
        [DefaultItemCompare]
        public List<DefaultItem> Quotes
        {
            get { return iQuotes; }
            set
            {
                iQuotes = value;
                if (iQuotes.Count > 0)
                    iQuotes = iQuotes.OrderBy(item => item.GetPrimaryField()).ToList();
            }
        }

        /// <summary>
        /// Normalises line breaks, so "a\r\nb" on Windows is stored as "a\nb"; a null body leaves
        /// the old description. It writes the field directly, so masking does not block it.
        /// </summary>
        public void SetHtmlDescription(string body)
        {
            if (body != null)
                iDescription = body.Replace(Environment.NewLine, "\n");
        }

        /// <summary>
        /// Turns each "\n" back into Environment.NewLine, unless the item is masked, which gives
        /// null.
        /// </summary>
        public string GetHtmlDescription()
        {
            if (ItemSyncType == (int)SyncType.SynchronizeWithoutContent && iPrivate)
                return null;
            else
                return iDescription.Replace("\n", Environment.NewLine);
        }

        /// <summary>
        /// Maps Outlook importance to the CRM names that GetPriority reads back.
        /// </summary>
        public void SetPriority(OlImportance priority)
        {
            switch (priority)
            {
                case OlImportance.olImportanceHigh: iPriority = ("High"); break;
                case OlImportance.olImportanceNormal: iPriority = ("Medium"); break;
                case OlImportance.olImportanceLow: iPriority = ("Low"); break;
            }
        }

        /// <summary>
        /// An empty or unknown name, as on a new instance, gives normal importance.
        /// </summary>
        public OlImportance GetPriority()
        {
            switch (iPriority)
            {
                case "High": return OlImportance.olImportanceHigh;
                case "Medium": return OlImportance.olImportanceNormal;
                case "Low": return OlImportance.olImportanceLow;
                default: return OlImportance.olImportanceNormal;
            }
        }

        /// <summary>
        /// The invariant culture keeps the text in the pattern GetStartDate expects on any system;
        /// seconds are dropped, so 14:30:45 is stored as 14:30.
        /// </summary>
        public void SetStartDate(DateTime start)
        {
            iStartDate = start.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture).Trim();
        }

        /// <summary>
        /// Throws FormatException when the stored text is empty, as on a new instance, or is not
        /// exactly yyyy-MM-dd HH:mm, for example when it has seconds. The result has DateTimeKind
        /// Unspecified.
        /// </summary>
        public DateTime GetStartDate()
        {
            return DateTime.ParseExact(iStartDate, "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
        }

        public void SetDueDate(DateTime end)
        {
            iDueDate = end.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture).Trim();
        }

        /// <summary>
        /// Same rules as GetStartDate, applied to DueDate.
        /// </summary>
        public DateTime GetDueDate()
        {
            return DateTime.ParseExact(iDueDate, "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
        }
    }
}
