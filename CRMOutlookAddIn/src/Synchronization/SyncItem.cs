/*
 * Holds the state shared by both sides of a synced item: the Outlook property collection, the CRM
 * and Outlook bindings, ids and times. The protected get and set pairs read and write named item
 * properties through Utility, and most of them first throw CustomException when UserProperties is
 * null, so that field must be set before they are called. The static getters take the property
 * collection as an argument and need no instance. Identity and GetUniqueNameSuffix build labels
 * from CrmId and OutlookIndex.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Outlook;
using CRMOutlookAddIn.Utilities;

namespace CRMOutlookAddIn.Synchronization
{
    public abstract class SyncItem
    {
        public UserProperties UserProperties;

        public SyncItemData Data = new SyncItemData();

        /// <summary>
        /// Untyped links to the matching record on each side; CrmUpdate and OutlookUpdate receive
        /// such a bind as an argument.
        /// </summary>
        public object CrmBind;
        public object OutlookBind;

        public bool ItemFound;
        /// <summary>
        /// A null CrmId shows as NULL in Identity and as 0 in GetUniqueNameSuffix.
        /// </summary>
        public int? CrmId;
        public string OutlookIndex;

        /// <summary>
        /// Both are read straight from Data, so they follow it and have no setter here.
        /// </summary>
        public string ActivityType { get { return Data.ActivityType; } }
        public bool Private { get { return Data.Private; } }

        public DateTime? StartDate;

        /// <summary>
        /// GetCrmModifiedTime falls back to OutlookLastModificationTime, so that field needs a real
        /// value before the call, not this MinValue default.
        /// </summary>
        public DateTime OutlookLastModificationTime = DateTime.MinValue;
        public DateTime ModifiedTime = DateTime.MinValue;

        /// <summary>
        /// Missing parts print as "NULL"; for example CrmId 12 with no OutlookIndex gives "CrmId:12
        /// OutlookIndex:NULL", the text the sync log lines use.
        /// </summary>
        public string Identity
        {
            get {
                var crmId = (CrmId == null ? "NULL" : CrmId.ToString());
                var outlookIndex = (OutlookIndex == null ? "NULL" : OutlookIndex);

                return string.Format("CrmId:{0} OutlookIndex:{1}", crmId, outlookIndex);
            }
        }

        public SyncItem() { }

        /// <summary>
        /// Hashes "crmId-outlookIndex" with missing parts as "0" and formats the hash as hex of at
        /// least four digits; a negative hash prints as eight, so the suffix is four to eight
        /// characters. The suffix can repeat: CrmId 7 with no OutlookIndex hashes "7-0", the same
        /// as CrmId 7 with OutlookIndex "0".
        /// </summary>
        public string GetUniqueNameSuffix()
        {
            var crmId = (!CrmId.HasValue ? "0" : CrmId.ToString());
            var outlookIndex = (OutlookIndex == null ? "0" : OutlookIndex);

            var uniqueName = string.Format("{0}-{1}", crmId, outlookIndex);

            return uniqueName.GetHashCode().ToString("X4");
        }
        protected DateTime GetCrmModifiedTime()
        {
            if (UserProperties == null) { throw new Interface.CustomException(false, "GetCrmModifiedTime => UserProperties is null"); }
            var crmModifiedTime = Utility.GetProperty(UserProperties, ItemProperty.CrmModifiedTime);
            // With no stored CRM time, the Outlook last-modified time is converted to UTC and then
            // to the clock of the "FLE Standard Time" zone; ConvertTimeBySystemTimeZoneId throws
            // if that zone id is not found on the machine.
            if(string.IsNullOrEmpty(crmModifiedTime)  )
            {
                return TimeZoneInfo.ConvertTimeBySystemTimeZoneId(OutlookLastModificationTime.ToUniversalTime(), "FLE Standard Time");
            }
            else
            {
                // A stored value is parsed by Utility.ParseDateTime and returned with no zone
                // conversion.
                return Utility.ParseDateTime(crmModifiedTime);
            }
        }
        protected void SetCrmModifiedTime(DateTime time)
        {
            if (UserProperties == null) { throw new Interface.CustomException(false, "SetCrmModifiedTime => UserProperties is null"); }
            // Utility.GetDateTime turns the time into its stored form before it is written.
            var date = Utility.GetDateTime(time);
            Utility.SetProperty(UserProperties, ItemProperty.CrmModifiedTime, date);
        }
        protected int? GetCrmId()
        {
            if (UserProperties == null) { throw new Interface.CustomException(false, "GetCrmId => UserProperties is null"); }
            var data = Utility.GetProperty(UserProperties, ItemProperty.CrmId);
            // An empty or missing property means no CRM id; any other text goes to int.Parse,
            // which throws FormatException if it is not numeric.
            if (string.IsNullOrEmpty(data)) { return null; }
            else { return int.Parse(data); }
        }
        protected void SetCrmId(int? crmId)
        {
            if (UserProperties == null) { throw new Interface.CustomException(false, "SetCrmId => UserProperties is null"); }

            // A null id is written as 0 rather than left empty, unlike SetCrmUserId, which passes
            // the nullable value through.
            var id = (crmId == null ? 0 : (int)crmId);
            Utility.SetProperty(UserProperties, ItemProperty.CrmId, id);
        }
        protected int? GetCrmUserId()
        {
            if (UserProperties == null) { throw new Interface.CustomException(false, "GetCrmUserId => UserProperties is null"); }
            // The same empty-means-null and int.Parse rule as GetCrmId.
            var data = Utility.GetProperty(UserProperties, ItemProperty.CrmUserId);
            if (string.IsNullOrEmpty(data)) { return null; }
            else { return int.Parse(data); }
        }
        protected void SetCrmUserId(int? userId)
        {
            if (UserProperties == null) { throw new Interface.CustomException(false, "SetCrmUserId => UserProperties is null"); }
            Utility.SetProperty(UserProperties, ItemProperty.CrmUserId, userId);
        }
        protected string GetCrmActivityType()
        {
            if (UserProperties == null) { throw new Interface.CustomException(false, "GetCrmActivityType => UserProperties is null"); }

            return Utility.GetProperty(UserProperties, ItemProperty.CrmActivityType);
        }
        protected void SetCrmActivityType(string type)
        {
            if (UserProperties == null) { throw new Interface.CustomException(false, "SetCrmActivityType => UserProperties is null"); }
            Utility.SetProperty(UserProperties, ItemProperty.CrmActivityType, type);
        }
        protected string GetCrmEventStatus()
        {
            if (UserProperties == null) { throw new Interface.CustomException(false, "GetCrmEventStatus => UserProperties is null"); }

            return Utility.GetProperty(UserProperties, ItemProperty.CrmEventStatus);
        }
        protected void SetCrmEventStatus(string status)
        {
            if (UserProperties == null) { throw new Interface.CustomException(false, "SetCrmEventStatus => UserProperties is null"); }
            Utility.SetProperty(UserProperties, ItemProperty.CrmEventStatus, status);
        }
        /// <summary>
        /// The accounts, contacts and wallet-share getters return lists built by
        /// Utility.GetDefaultItems from the stored property, while each matching setter hands the
        /// JSON string it is given to Utility.SetProperty.
        /// </summary>
        protected List<DefaultItem> GetCrmAccounts()
        {
            if (UserProperties == null) { throw new Interface.CustomException(false, "GetCrmAccountsJSON => UserProperties is null"); }

            return Utility.GetDefaultItems(UserProperties, ItemProperty.CrmAccountsJSON);
        }
        protected void SetCrmAccountsJSON(string json)
        {
            if (UserProperties == null) { throw new Interface.CustomException(false, "SetCrmAccountsJSON => UserProperties is null"); }
            Utility.SetProperty(UserProperties, ItemProperty.CrmAccountsJSON, json);
        }

        protected List<DefaultItem> GetCrmContacts()
        {
            if (UserProperties == null) { throw new Interface.CustomException(false, "GetCrmAccountsJSON => UserProperties is null"); }

            return Utility.GetDefaultItems(UserProperties, ItemProperty.CrmContactsJSON);
        }
        protected void SetCrmContactsJSON(string json)
        {
            if (UserProperties == null) { throw new Interface.CustomException(false, "SetCrmAccountsJSON => UserProperties is null"); }
            Utility.SetProperty(UserProperties, ItemProperty.CrmContactsJSON, json);
        }

        protected List<DefaultItem> GetCrmWalletShares()
        {
            if (UserProperties == null) { throw new Interface.CustomException(false, "GetCrmAccountsJSON => UserProperties is null"); }

            return Utility.GetDefaultItems(UserProperties, ItemProperty.CrmWalletSharesJSON);
        }
        protected void SetCrmWalletSharesJSON(string json)
        {
            if (UserProperties == null) { throw new Interface.CustomException(false, "SetCrmAccountsJSON => UserProperties is null"); }
            Utility.SetProperty(UserProperties, ItemProperty.CrmWalletSharesJSON, json);
        }
        /// <summary>
        /// Static, so a caller can read the projects of any property collection without a SyncItem;
        /// it checks its argument for null, not the UserProperties field.
        /// </summary>
        internal static List<DefaultItem> GetCrmProjects(UserProperties userProperties)
        {
            if (userProperties == null) { throw new Interface.CustomException(false, "GetCrmProjects => UserProperties is null"); }

            return Utility.GetDefaultItems(userProperties, ItemProperty.CrmProjectsJSON);
        }
        protected void SetCrmProjectsJSON(string json)
        {
            if (UserProperties == null) { throw new Interface.CustomException(false, "SetCrmProjectsJSON => UserProperties is null"); }
            Utility.SetProperty(UserProperties, ItemProperty.CrmProjectsJSON, json);
        }
        internal static List<DefaultItem> GetCrmPotentials(UserProperties userProperties)
        {
            if (userProperties == null) { throw new Interface.CustomException(false, "GetCrmPotentials => UserProperties is null"); }

            return Utility.GetDefaultItems(userProperties, ItemProperty.CrmPotentialsJSON);
        }

        /// <summary>
        /// Instance overload of the static reader above, applied to this item's own UserProperties.
        /// </summary>
        protected List<DefaultItem> GetCrmPotentials()
        {
            if (UserProperties == null) { throw new Interface.CustomException(false, "GetCrmPotentials => UserProperties is null"); }

            return Utility.GetDefaultItems(UserProperties, ItemProperty.CrmPotentialsJSON);
        }
        protected void SetCrmPotentialsJSON(string json)
        {
            if (UserProperties == null) { throw new Interface.CustomException(false, "SetCrmPotentials => UserProperties is null"); }
            Utility.SetProperty(UserProperties, ItemProperty.CrmPotentialsJSON, json);
        }

        internal static List<DefaultItem> GetCrmQuotes(UserProperties userProperties)
        {
            if (userProperties == null) { throw new Interface.CustomException(false, "GetCrmQuotes => UserProperties is null"); }

            return Utility.GetDefaultItems(userProperties, ItemProperty.CrmQuotesJSON);
        }

        protected List<DefaultItem> GetCrmQuotes()
        {
            if (UserProperties == null) { throw new Interface.CustomException(false, "GetCrmQuotes => UserProperties is null"); }

            return Utility.GetDefaultItems(UserProperties, ItemProperty.CrmQuotesJSON);
        }
        protected void SetCrmQuotesJSON(string json)
        {
            if (UserProperties == null) { throw new Interface.CustomException(false, "SetCrmQuotes => UserProperties is null"); }
            Utility.SetProperty(UserProperties, ItemProperty.CrmQuotesJSON, json);
        }
        protected string GetIdentifier()
        {
            if (UserProperties == null) { throw new Interface.CustomException(false, "GetGetIdentifier => UserProperties is null"); }
            return Utility.GetProperty(UserProperties, ItemProperty.CrmIdentifier);
        }
        protected void SetIdentifier(string id)
        {
            Utility.SetProperty(UserProperties, ItemProperty.CrmIdentifier, id);
        }
    }
}
