/*
 * Holds one calendar record as public fields tagged with CRM field names and pairs each field with
 * a presence flag in the Exist map, using the same scheme as CrmAccountBase. The protected
 * constructor seeds a false flag for all 24 fields. UpdateExist changes one flag by name, and each
 * _exist property reads one back.
 */
using DorreNex.priroto.CrmObjects.Field;
using DorreNex.priroto.CrmObjects.Field.Picklist;
using DorreNex.priroto.CrmObjects.Query;
using DorreNex.priroto.CrmObjects.Query.Conditions;
using DorreNex.priroto.Manager;
using DorreNex.priroto.Manager.Default;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DorreNex.priroto.CrmObjects.Exceptions;

namespace DorreNex.priroto.CrmObjects
{

    [CrmModule(Module.Calendar)]
    public abstract class CrmCalendarBase : IUpdateExist
    {

	/// <summary>
	/// Unloaded value fields keep their defaults: 0 for activity_points, contactid, crmid, the
	/// durations and reminder_time, false for sendnotification, and DateTime.MinValue for the date fields. The
	/// _exist flags tell these apart from real values.
	/// </summary>
	[CrmFieldName("activity_points")]
	public float activity_points;
	/// <summary>
	/// For every field, the attribute string, the Exist key and the _exist property key are the
	/// same text. A field added without its constructor entry leaves its property throwing
	/// KeyNotFoundException.
	/// </summary>
	[CrmFieldName("activitytype")]
	public string activitytype;
	[CrmFieldName("contactid")]
	public int contactid;
	[CrmFieldName("createdtime")]
	public DateTime createdtime;
	[CrmFieldName("crmid")]
	public int crmid;
	/// <summary>
	/// date_start, due_date, time_start and time_end are independent DateTime fields; nothing in
	/// this class combines them or checks that an end falls after a start.
	/// </summary>
	[CrmFieldName("date_start")]
	public DateTime date_start;
	[CrmFieldName("description")]
	public string description;
	[CrmFieldName("due_date")]
	public DateTime due_date;
	/// <summary>
	/// The hours and minutes are stored apart with no normalisation, so assigning 0 hours and 90
	/// minutes keeps exactly those values. A total needs hours * 60 + minutes; for example, 1 and
	/// 30 give 90.
	/// </summary>
	[CrmFieldName("duration_hours")]
	public int duration_hours;
	[CrmFieldName("duration_minutes")]
	public int duration_minutes;
	[CrmFieldName("eventstatus")]
	public string eventstatus;
	[CrmFieldName("location")]
	public string location;
	[CrmFieldName("modifiedtime")]
	public DateTime modifiedtime;
	[CrmFieldName("priority")]
	public string priority;
	[CrmFieldName("recurringtype")]
	public string recurringtype;
	[CrmFieldName("reminder_time")]
	public int reminder_time;
	[CrmFieldName("sendnotification")]
	public bool sendnotification;
	[CrmFieldName("smcreatorid")]
	public string smcreatorid;
	[CrmFieldName("smownerid")]
	public string smownerid;
	[CrmFieldName("status")]
	public string status;
	[CrmFieldName("subject")]
	public string subject;
	[CrmFieldName("time_end")]
	public DateTime time_end;
	[CrmFieldName("time_start")]
	public DateTime time_start;
	[CrmFieldName("visibility")]
	public string visibility;


        /// <summary>
        /// Every read goes to Exist, so a change made by UpdateExist is seen at once.
        /// </summary>
        public bool activity_points_exist => Exist["activity_points"];
        public bool activitytype_exist => Exist["activitytype"];
        public bool contactid_exist => Exist["contactid"];
        public bool createdtime_exist => Exist["createdtime"];
        public bool crmid_exist => Exist["crmid"];
        public bool date_start_exist => Exist["date_start"];
        public bool description_exist => Exist["description"];
        public bool due_date_exist => Exist["due_date"];
        public bool duration_hours_exist => Exist["duration_hours"];
        public bool duration_minutes_exist => Exist["duration_minutes"];
        public bool eventstatus_exist => Exist["eventstatus"];
        public bool location_exist => Exist["location"];
        public bool modifiedtime_exist => Exist["modifiedtime"];
        public bool priority_exist => Exist["priority"];
        public bool recurringtype_exist => Exist["recurringtype"];
        public bool reminder_time_exist => Exist["reminder_time"];
        public bool sendnotification_exist => Exist["sendnotification"];
        public bool smcreatorid_exist => Exist["smcreatorid"];
        public bool smownerid_exist => Exist["smownerid"];
        public bool status_exist => Exist["status"];
        public bool subject_exist => Exist["subject"];
        public bool time_end_exist => Exist["time_end"];
        public bool time_start_exist => Exist["time_start"];
        public bool visibility_exist => Exist["visibility"];

	/// <summary>
	/// The field is public, so flags can be set directly as well as through UpdateExist. It is
	/// created before the constructor body runs.
	/// </summary>
	public Dictionary<string, bool> Exist = new Dictionary<string, bool>();

	/// <summary>
	/// Any name repeated here would make Dictionary.Add throw ArgumentException during
	/// construction.
	/// </summary>
	protected CrmCalendarBase()
	{
				Exist.Add("activity_points", false);
				Exist.Add("activitytype", false);
				Exist.Add("contactid", false);
				Exist.Add("createdtime", false);
				Exist.Add("crmid", false);
				Exist.Add("date_start", false);
				Exist.Add("description", false);
				Exist.Add("due_date", false);
				Exist.Add("duration_hours", false);
				Exist.Add("duration_minutes", false);
				Exist.Add("eventstatus", false);
				Exist.Add("location", false);
				Exist.Add("modifiedtime", false);
				Exist.Add("priority", false);
				Exist.Add("recurringtype", false);
				Exist.Add("reminder_time", false);
				Exist.Add("sendnotification", false);
				Exist.Add("smcreatorid", false);
				Exist.Add("smownerid", false);
				Exist.Add("status", false);
				Exist.Add("subject", false);
				Exist.Add("time_end", false);
				Exist.Add("time_start", false);
				Exist.Add("visibility", false);
		}

	 /// <summary>
	 /// Overwrites the flag for a known name and adds a new entry for an unknown one, because the
	 /// indexer setter never throws on a missing key. Names are compared case-sensitively.
	 /// </summary>
	 public void UpdateExist(string field, bool value)
	{
		Exist[field] = value;
	}
    }

}
