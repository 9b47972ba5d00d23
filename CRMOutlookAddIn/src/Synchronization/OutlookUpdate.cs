using System.Collections.Generic;

using Microsoft.Office.Interop.Outlook;

using DorreNex.priroto;
using DorreNex.priroto.DataObjects;

using CRMOutlookAddIn.Utilities;

namespace CRMOutlookAddIn.Synchronization
{
    /// <summary>
    /// Conversion record of one appointment bound by an older version: VersionUpdateTask fills it
    /// from the CRM record, and SaveData writes the item's data in the current form.
    /// </summary>
    public class OutlookUpdate
    {
        public string EntryID;
        public string FolderEntryID;
        public int CrmId;

        /// <summary>
        /// Set once the CRM record was found; only those items are converted.
        /// </summary>
        public bool NeedUpdate;

        public string ActivityType;
        public string EventStatus;
        public string AssignedUserId;

        private CrmCalendarItemArgs iRelations;
        private Dictionary<ItemProperty, string> iJson = new Dictionary<ItemProperty, string>();

        /// <summary>
        /// crmId is the old CrmId property text, already checked with Utility.ValidCrmId.
        /// </summary>
        public OutlookUpdate(string entryId, string folderEntryId, string crmId)
        {
            EntryID = entryId;
            FolderEntryID = folderEntryId;
            CrmId = int.Parse(crmId);
        }

        /// <summary>
        /// Turns the CRM relations into the JSON the item properties hold.
        /// </summary>
        public void GenerateJSON(CrmCalendarItemArgs args)
        {
            iRelations = args;

            iJson[ItemProperty.CrmAccountsJSON] = Utility.SaveItems(args.Accounts);
            iJson[ItemProperty.CrmContactsJSON] = Utility.SaveItems(args.Contacts);
            iJson[ItemProperty.CrmWalletSharesJSON] = Utility.SaveItems(args.WalletShares);
            iJson[ItemProperty.CrmProjectsJSON] = Utility.SaveItems(args.Projects);
            iJson[ItemProperty.CrmPotentialsJSON] = Utility.SaveItems(args.Potentials);
            iJson[ItemProperty.CrmQuotesJSON] = Utility.SaveItems(args.Quotes);
        }

        /// <summary>
        /// Writes the item's properties, gives the CRM record the item's current index as
        /// CrmCalendarItem does after adding an item, keeps the modified time of that write so the
        /// next sync sees no change, and saves the item.
        /// </summary>
        public void SaveData(AppointmentItem item, CrmManager crm)
        {
            UserProperties properties = item.UserProperties;

            Utility.SetProperty(properties, ItemProperty.CrmId, CrmId);
            Utility.SetProperty(properties, ItemProperty.CrmIdentifier, item.EntryID);
            Utility.SetProperty(properties, ItemProperty.CrmUserId, AssignedUserId);
            Utility.SetProperty(properties, ItemProperty.CrmActivityType, ActivityType);
            Utility.SetProperty(properties, ItemProperty.CrmEventStatus, EventStatus);
            foreach (KeyValuePair<ItemProperty, string> json in iJson)
            {
                Utility.SetProperty(properties, json.Key, json.Value);
            }

            CalendarItem calendar = new CalendarItem();
            calendar.id = CrmId;
            calendar.activity_id_ext = FolderManager.BuildIndex(item);
            Utility.GetPrimaryFieldsFromItem(iRelations.Accounts, out calendar.account_ids);
            Utility.GetPrimaryFieldsFromItem(iRelations.Contacts, out calendar.contact_ids);
            Utility.GetPrimaryFieldsFromItem(iRelations.WalletShares, out calendar.ws_areas);
            Utility.GetPrimaryFieldsFromItem(iRelations.Potentials, out calendar.potential_ids);
            Utility.GetPrimaryFieldsFromItem(iRelations.Quotes, out calendar.quote_ids);

            List<int> projectIds;
            Utility.GetPrimaryFieldsFromItem(iRelations.Projects, out projectIds);
            calendar.project_id = projectIds.Count > 0 ? projectIds[0] : 0;

            crm.UpdateCalendarItem(calendar);

            Utility.SetProperty(properties, ItemProperty.CrmModifiedTime, Utility.GetDateTime(Utility.GetModifiedTime(crm, Module.Calendar, CrmId)));

            item.Save();
        }
    }
}
