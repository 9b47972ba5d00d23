/*
 * Turns one CRM calendar record into an Outlook appointment and keeps the two linked. The
 * constructor copies the record's fields and the link lists into Data. RefreshBindItem writes Data
 * and the CRM id and modified time onto the bound AppointmentItem. OutlookAdd creates and saves a
 * new appointment, sends its Outlook index and links back to the CRM through UpdateCalendarExt,
 * and saves again. OutlookSave recomputes OutlookIndex after each save, and UpdateCalendarExt
 * reads that index, so a save has to come first.
 */
using CRMOutlookAddIn.Interface;
using CRMOutlookAddIn.Utilities;
using DorreNex.priroto;
using DorreNex.priroto.DataObjects;
using Microsoft.Office.Interop.Outlook;
using System;
using System.Collections.Generic;

namespace CRMOutlookAddIn.Synchronization
{
    /// <summary>
    /// Link lists for one calendar record; the constructor assigns each one to the matching Data
    /// list.
    /// </summary>
    public class CrmCalendarItemArgs
    {
        public List<DefaultItem> Accounts;
        public List<DefaultItem> Contacts;
        public List<DefaultItem> WalletShares;
        public List<DefaultItem> Projects;
        public List<DefaultItem> Potentials;
        public List<DefaultItem> Quotes;
    }

    public class CrmCalendarItem : CrmItem
    {
        /// <summary>
        /// Fills the item from the CRM record without touching Outlook, so UserProperties stays
        /// null until RefreshBindItem takes them from a bound appointment. The Private test
        /// compares exactly and case-sensitively against "Private". int.Parse throws if smownerid
        /// is empty or not a whole number.
        /// </summary>
        public CrmCalendarItem(CrmObject calendarItem, CrmCalendarItemArgs args)
            : base()
        {
            UserProperties = null;

            CrmBind = calendarItem;
            CrmId = calendarItem.CrmId;
            OutlookIndex = calendarItem.Fields["activity_id_ext"];
            ModifiedTime = calendarItem.ModifiedTime;
            if (calendarItem.Fields["visibility"] == "Private"
                || calendarItem.Fields["subject"] == "Private") //ein Termin wird wegen Subject-Zeile geprüft, da dieser ein Termin ohne den Privatzeitraum erstellt wird
                Data.Private = true;
            else
                Data.Private = false;
            Data.ActivityType = calendarItem.Fields["activitytype"];
            Data.EventStatus = calendarItem.Fields["eventstatus"];
            Data.AssignedUserId = int.Parse(calendarItem.Fields["smownerid"]);
            Data.Subject = calendarItem.Fields["subject"];
            Data.Description = calendarItem.Fields["description"];
            Data.Location = calendarItem.Fields["location"];
            Data.Priority = ConvertToValidPriority(calendarItem.Fields["priority"]);
            // Date and time are joined by one space, and GetStartDate and GetDueDate later parse
            // them with the exact pattern yyyy-MM-dd HH:mm. A time_start with seconds, such as
            // 14:30:00, would make that parse throw.
            Data.StartDate = calendarItem.Fields["date_start"]
                + " " + calendarItem.Fields["time_start"];
            Data.DueDate = calendarItem.Fields["due_date"]
                + " " + calendarItem.Fields["time_end"];
            Data.Accounts = args.Accounts;
            Data.Contacts = args.Contacts;
            Data.WalletShares = args.WalletShares;
            Data.Projects = args.Projects;
            Data.Potentials = args.Potentials;
            Data.Quotes = args.Quotes;

            // The item's own StartDate comes from the date part alone, unlike Data.StartDate,
            // which also holds the time.
            StartDate = Utility.ParseDate(calendarItem.Fields[
                "date_start"]);
        }

        /// <summary>
        /// Copies the cached state onto the appointment held in OutlookBind and returns it unsaved,
        /// so OutlookBind must be set first. UserProperties is taken from that appointment before
        /// the SetCrm calls run. OutlookIndex is cleared here and rebuilt by the OutlookSave that
        /// each caller runs next.
        /// </summary>
        private AppointmentItem RefreshBindItem()
        {
            AppointmentItem appointment = (AppointmentItem)OutlookBind;

            UserProperties = appointment.UserProperties;
            SetCrmId(CrmId);
            OutlookIndex = null;
            SetCrmModifiedTime(ModifiedTime);

            // always touched
            appointment.Sensitivity = Private ? OlSensitivity.olPrivate : OlSensitivity.olNormal;
            SetCrmActivityType(Data.ActivityType);
            SetCrmEventStatus(Data.EventStatus);
            SetCrmUserId(Data.AssignedUserId);

            // some fields can be overwritten with a static text in the modify Form_Display
            appointment.Subject = Data.Subject;
            appointment.Body = Data.GetHtmlDescription();
            appointment.Location = Data.Location;

            appointment.Importance = Data.GetPriority();
            appointment.Start = Data.GetStartDate();
            appointment.End = Data.GetDueDate();

            SetCrmAccountsJSON(Utility.SaveItems(Data.Accounts));
            SetCrmContactsJSON(Utility.SaveItems(Data.Contacts));
            SetCrmWalletSharesJSON(Utility.SaveItems(Data.WalletShares));
            SetCrmProjectsJSON(Utility.SaveItems(Data.Projects));
            SetCrmPotentialsJSON(Utility.SaveItems(Data.Potentials));
            SetCrmQuotesJSON(Utility.SaveItems(Data.Quotes));

            return appointment;
        }

        /// <summary>
        /// Keeps only the three known names; null or any other value, such as "Urgent" or lowercase
        /// "high", becomes "Medium".
        /// </summary>
        private string ConvertToValidPriority(string priority)
        {
            if (priority == null)
                return "Medium";

            switch (priority)
            {
                case "High": return "High";
                case "Medium": return "Medium";
                case "Low": return "Low";
                default: return "Medium";
            }
        }

        /// <summary>
        /// A found duplicate ends the method before any appointment is created, and base.OutlookAdd
        /// is then skipped too. Otherwise the first save produces OutlookIndex for
        /// UpdateCalendarExt, and the second save stores the appointment again after that step has
        /// set the new modified time.
        /// </summary>
        public override void OutlookAdd(CrmManager crm)
        {
            bool duplicates = OutlookManager.CheckOutlookDuplicates(this);
            if (duplicates) return;

            OutlookBind = FolderManager.CalendarFolder.Items.Add(
                OlItemType.olAppointmentItem);

            AppointmentItem appointment = RefreshBindItem();
            OutlookSave(appointment);

            UpdateCalendarExt(crm);

            OutlookSave(appointment);
            base.OutlookAdd(crm);
        }

        /// <summary>
        /// Sends the Outlook index and the primary fields of each link list to the CRM record. It
        /// then reads the record's modified time back, so the item holds the timestamp of this
        /// write rather than the one loaded in the constructor.
        /// </summary>
        private void UpdateCalendarExt(CrmManager crm)
        {
            // update calendar_ext
            CalendarItem calendar = new CalendarItem();
            calendar.id = CrmId.Value;
            calendar.activity_id_ext = OutlookIndex;
            Utility.GetPrimaryFieldsFromItem(Data.Accounts, out calendar.account_ids);
            Utility.GetPrimaryFieldsFromItem(Data.Contacts, out calendar.contact_ids);
            Utility.GetPrimaryFieldsFromItem(Data.WalletShares, out calendar.ws_areas);
            Utility.GetPrimaryFieldsFromItem(Data.Potentials, out calendar.potential_ids);
            Utility.GetPrimaryFieldsFromItem(Data.Quotes, out calendar.quote_ids);

            calendar.project_id = 0; // 0 is none/emtpy
            List<int> projectArr;
            Utility.GetPrimaryFieldsFromItem(Data.Projects, out projectArr);
            // Only one project fits in project_id, so projects 7 and 12 send 7. Projects are not
            // sorted, so the first in the given order wins.
            if (projectArr.Count > 0)
                calendar.project_id = projectArr[0];

            crm.UpdateCalendarItem(calendar);
            DateTime modTime = Utility.GetModifiedTime(crm, Module.Calendar, calendar.id);

            SetCrmModifiedTime(modTime);
        }

        /// <summary>
        /// A null object throws before anything is bound or changed.
        /// </summary>
        public override void OutlookUpdate(object outlookBind)
        {
            if (outlookBind == null)
                throw new CustomException(false, "OutlookUpdate => OutlookBind is null");

            OutlookBind = outlookBind;
            AppointmentItem appoint = RefreshBindItem();
            OutlookSave(appoint);

            base.OutlookUpdate(outlookBind);
        }

        /// <summary>
        /// When CompareOutlookIndex is false, base.CrmDelete is skipped as well.
        /// </summary>
        public override void CrmDelete(CrmManager crm)
        {
            if (!OutlookManager.CompareOutlookIndex(this, crm))
                return; // nothing needs to be deleted

            CalendarItem calendar = new CalendarItem();
            calendar.id = CrmId.Value;
            crm.DeleteCalendarItem(calendar);

            base.CrmDelete(crm);
        }

        /// <summary>
        /// Throws when no item is bound; after saving, OutlookIndex is rebuilt from the saved
        /// appointment.
        /// </summary>
        public void OutlookSave(AppointmentItem appointment)
        {
            if (OutlookBind == null)
                throw new CustomException(false, "Save => OutlookBind is null");

            appointment.Save();

            OutlookIndex = FolderManager.BuildIndex(appointment);
        }
    }
}
