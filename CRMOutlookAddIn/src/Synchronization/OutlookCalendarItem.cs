/*
 * Wraps one Outlook appointment for calendar sync with the CRM. The constructor reads the
 * appointment into Data and reconciles the CRM ID, user and identifier kept in its user
 * properties, writing defaults only when the item is saved. RefreshBindItem turns Data into the
 * CalendarItem payload. CrmAdd and CrmUpdate send that payload, write the returned ID, user and
 * modified time back into the appointment, and save it. OutlookDelete and OutlookSave act on the
 * appointment itself.
 */
using System.Collections.Generic;
using DorreNex.priroto;
using DorreNex.priroto.DataObjects;
using CRMOutlookAddIn.Settings;
using CRMOutlookAddIn.Utilities;
using CRMOutlookAddIn.Interface;
using Microsoft.Office.Interop.Outlook;
using Newtonsoft.Json;

namespace CRMOutlookAddIn.Synchronization
{
    public class OutlookCalendarItem : OutlookItem
    {

        public OutlookCalendarItem(AppointmentItem appointment, int currentUserId, int itemSyncType)
        {
            SetProperties(appointment, currentUserId, itemSyncType);
        }

        /// <summary>
        /// Reads the appointment once, at construction. FolderManager.CalendarFolderId must already
        /// be set, because BuildIndex throws without it. NeedSave marks any default or reset
        /// written into the user properties, and none of these are saved here.
        /// </summary>
        private void SetProperties(AppointmentItem appointment, int currentUserId, int itemSyncType)
        {
            // An item with unsaved edits is treated as open for editing, so no defaults are
            // written into it below.
            EditMode = !appointment.Saved;
            OutlookLastModificationTime = appointment.LastModificationTime;

            Data.ItemSyncType = itemSyncType;
            UserProperties = appointment.UserProperties;
            OutlookBind = appointment;
            OutlookIndex = FolderManager.BuildIndex(appointment);

            ModifiedTime = GetCrmModifiedTime();

            Data.Private = appointment.Sensitivity == OlSensitivity.olPrivate;

            Data.ActivityType = GetCrmActivityType();
            Data.EventStatus = GetCrmEventStatus();

            if (!EditMode)
            {
                if (string.IsNullOrEmpty(Data.ActivityType))
                {
                    Data.ActivityType = Settings.Default.Config.DefaultType;
                    SetCrmActivityType(Data.ActivityType);
                    NeedSave = true;
                }

                if (string.IsNullOrEmpty(Data.EventStatus))
                {
                    Data.EventStatus = "Planned";
                    SetCrmEventStatus(Data.EventStatus);
                    NeedSave = true;
                }
            }

            var currentIdendifier = appointment.EntryID;
            var storedIdentifier = GetIdentifier();

            // A missing stored identifier means the item is seen for the first time, so its
            // current entry ID is recorded. A different stored identifier means the item now has a
            // new entry ID, so its CRM ID is reset to 0.
            if (storedIdentifier == null)
            {
                SetIdentifier(currentIdendifier);
                NeedSave = true;
            }
            else
            {
                if (currentIdendifier != storedIdentifier)
                {
                    // In-place migration so update the CrmId values to 0
                    CrmId = 0;
                    SetCrmId(0);
                    SetIdentifier(currentIdendifier);
                    NeedSave = true;
                }
            }

            // A missing user ID falls back to the current user, so it never forces a reset. When
            // the stored user differs, for example stored 5 and current 7, CrmId becomes 0 and the
            // item is reassigned to user 7. Otherwise the stored CRM ID and user are used.
            var storedCrmId = GetCrmId() ?? 0;
            var storedCrmUserId = GetCrmUserId() ?? currentUserId;

            if (storedCrmUserId != currentUserId)
            {
                CrmId = 0;
                SetCrmId(0);

                Data.AssignedUserId = currentUserId;
                SetCrmUserId(currentUserId);

                NeedSave = true;
            }
            else
            {
                CrmId = storedCrmId;
                Data.AssignedUserId = storedCrmUserId;
            }

            //***********Importance moved to Priority**************//

            Data.Subject = appointment.Subject;
            Data.SetHtmlDescription(appointment.Body);
            Data.Location = appointment.Location;
            Data.SetPriority(appointment.Importance);

            Data.SetStartDate(appointment.Start);
            Data.SetDueDate(appointment.End);

            Data.Accounts = GetCrmAccounts();
            Data.Contacts = GetCrmContacts();
            Data.WalletShares = this.GetCrmWalletShares();
            Data.Projects = SyncItem.GetCrmProjects(UserProperties);
            Data.Potentials = this.GetCrmPotentials();
            Data.Quotes = this.GetCrmQuotes();

            // Keeps only the calendar date of the start and drops the time of day.
            StartDate = appointment.Start.Date;
        }

        #region Get Calendar Item

        /// <summary>
        /// Builds the payload from Data and from the ID of CrmBind, which must be a CrmObject with
        /// a non-null CrmId; CrmAdd supplies 0. The item's index is sent as its external ID. Only
        /// the first project is sent, so projects [12, 30] give project_id 12, and no projects give
        /// 0.
        /// </summary>
        private CalendarItem RefreshBindItem()
        {
            const int unknownId = 0;

            var currentCrmId = ((CrmObject)CrmBind).CrmId.Value;

            var current = new CalendarItem();

            current.id = currentCrmId;
            current.activity_id_ext = OutlookIndex;
            current.type = ActivityType;
            current.status = Data.EventStatus;
            current.assigned_user_id = Data.AssignedUserId;
            current.subject = Data.Subject;
            current.description = Data.Description;
            current.location = Data.Location;
            current.priority = Data.Priority;
            current.start_date = Data.StartDate;
            current.due_date = Data.DueDate;
            Utility.GetPrimaryFieldsFromItem(Data.Accounts, out current.account_ids);
            Utility.GetPrimaryFieldsFromItem(Data.Contacts, out current.contact_ids);
            Utility.GetPrimaryFieldsFromItem(Data.WalletShares, out current.ws_areas);
            Utility.GetPrimaryFieldsFromItem(Data.Potentials, out current.potential_ids);
            Utility.GetPrimaryFieldsFromItem(Data.Quotes, out current.quote_ids);

            
            current.project_id = unknownId;
            var projectIds = new List<int>();
            Utility.GetPrimaryFieldsFromItem(Data.Projects, out projectIds);
            if (projectIds.Count > 0)
            {
                current.project_id = projectIds[0];
            }
            

            return current;
        }
        #endregion

        #region Add To Crm

        /// <summary>
        /// When the duplicate check finds an existing CRM record, the appointment is linked to it
        /// by storing that record's ID and modified time and saving. The method then returns
        /// without creating a record or calling the base CrmAdd. Otherwise a record is created with
        /// ID 0. The returned ID and user, plus a separately fetched modified time, are all written
        /// before the single OutlookSave.
        /// </summary>
        public override void CrmAdd(CrmManager crm)
        {
            if (OutlookBind == null) throw new CustomException(false, "CrmAdd => OutlookBind is null");

            var sameCrmItem = OutlookManager.CheckCrmDuplicates(this, crm);
            if (sameCrmItem != null)
            {
                var sameCrmId = sameCrmItem.CrmId.Value;
                var sameCrmModifiedTime = Utilities.Utility.ParseDateTime(sameCrmItem.Fields["modifiedtime"]);

                SetCrmId(sameCrmId);
                SetCrmModifiedTime(sameCrmModifiedTime);
                OutlookSave();

                NeedSave = false;
                return;
            }

            CrmBind = new CrmObject
            {
                CrmId = 0
            };
            var calendarItem = RefreshBindItem();
            var result = crm.CreateCalendarItem(calendarItem);
            SetCrmId(result.id);
            SetCrmUserId(result.assigned_user_id);

            SetCrmModifiedTime(Utilities.Utility.GetModifiedTime(crm, Module.Calendar, result.id));

            OutlookSave();
            NeedSave = false;

            base.CrmAdd(crm);
        }

        #endregion

        #region Update CRM

        /// <summary>
        /// crmBind supplies the CRM ID that RefreshBindItem sends, so it must be a CrmObject. The
        /// write-back and save follow the same order as in CrmAdd.
        /// </summary>
        public override void CrmUpdate(CrmManager crm, object crmBind)
        {
            if (OutlookBind == null) throw new CustomException(false, "CrmUpdate => OutlookBind is null");

            CrmBind = crmBind;
            var calendarItem = RefreshBindItem();
            var result = crm.UpdateCalendarItem(calendarItem);

            SetCrmId(result.id);
            SetCrmUserId(result.assigned_user_id);

            SetCrmModifiedTime(Utilities.Utility.GetModifiedTime(crm, Module.Calendar, result.id));

            OutlookSave();
            NeedSave = false;

            base.CrmUpdate(crm, crmBind);
        }

        #endregion

        #region Outlook Bind

        public override void OutlookDelete()
        {
            if (OutlookBind == null) throw new CustomException(false, "OutlookDelete => OutlookBind is null");

            // Must Set NeedSave to false Otherwise Outlook Error Sometimes.
            AppointmentItem item = (AppointmentItem)OutlookBind;
            item.Delete();
            NeedSave = false;

            base.OutlookDelete();
        }

        /// <summary>
        /// Saves the appointment, including any user properties set before the call. It does not
        /// clear NeedSave; the callers do that.
        /// </summary>
        public override void OutlookSave()
        {
            if (OutlookBind == null) throw new CustomException(false, "Save => OutlookBind is null");

            AppointmentItem item = (AppointmentItem)OutlookBind;
            item.Save();
        }

        #endregion

        #region ToString

        /// <summary>
        /// Subject and start date, joined by a space.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} {1}", Data.Subject, Data.StartDate);
        }
        #endregion
    }
}
