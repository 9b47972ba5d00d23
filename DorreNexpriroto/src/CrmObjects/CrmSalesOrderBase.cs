/*
 * Holds one sales-order record as public fields tagged with CRM field names, alongside a presence
 * flag for each field. The class-level CrmModule attribute names the sales-order module. Presence
 * is tracked in a string-to-bool dictionary that is filled once in the constructor, can be changed
 * through UpdateExist, and is read through one *_exist property per field. A value field and its
 * flag are separate pieces of state: writing a field does not touch its flag, and setting a flag
 * does not check the field.
 */
using System;
using System.Collections.Generic;

namespace DorreNex.priroto.CrmObjects
{
	/// <summary>
	/// Abstract base for sales orders. A derived class gets the full field set and the 56 seeded
	/// flags from this constructor before its own constructor body runs.
	/// </summary>
	[CrmModule(Module.SalesOrder)]
	public abstract class CrmSalesOrderBase : IUpdateExist
	{
		/// <summary>
		/// The numeric, bool and DateTime fields hold their language defaults (0, false,
		/// DateTime.MinValue) until something assigns them. Those defaults are also valid values,
		/// so the matching flag is the only record of whether a value was supplied.
		/// </summary>
		[CrmFieldName("accountid")]
		public int accountid;

		[CrmFieldName("adjustment")]
		public float adjustment;

		[CrmFieldName("bill_city")]
		public string bill_city;

		[CrmFieldName("bill_code")]
		public string bill_code;

		[CrmFieldName("bill_country")]
		public string bill_country;

		/// <summary>
		/// bill_parts is a string field with its own flag and is kept in the same alphabetical
		/// order as the other bill_* fields.
		/// </summary>
		[CrmFieldName("bill_parts")]
		public string bill_parts;

		[CrmFieldName("bill_pobox")]
		public string bill_pobox;

		[CrmFieldName("bill_state")]
		public string bill_state;

		[CrmFieldName("bill_street")]
		public string bill_street;

		[CrmFieldName("campaignid")]
		public int campaignid;

		[CrmFieldName("carrier")]
		public string carrier;

		/// <summary>
		/// contactid is an int in this class, so an absent contact reads as 0 until contactid_exist
		/// is checked.
		/// </summary>
		[CrmFieldName("contactid")]
		public int contactid;

		[CrmFieldName("conversion_rate")]
		public float conversion_rate;

		[CrmFieldName("createdtime")]
		public DateTime createdtime;

		[CrmFieldName("crmid")]
		public int crmid;

		[CrmFieldName("currency_id")]
		public int currency_id;

		[CrmFieldName("customerno")]
		public string customerno;

		[CrmFieldName("description")]
		public string description;

		[CrmFieldName("discount_amount")]
		public float discount_amount;

		[CrmFieldName("discount_percent")]
		public float discount_percent;

		/// <summary>
		/// duedate, end_period, last_recurring_date and start_period are DateTime values and read
		/// as DateTime.MinValue when unset. Comparisons or range checks on them should consult the
		/// *_exist flag first.
		/// </summary>
		[CrmFieldName("duedate")]
		public DateTime duedate;

		[CrmFieldName("e_billing_company")]
		public int e_billing_company;

		/// <summary>
		/// A false enable_recurring is indistinguishable from an unset one without
		/// enable_recurring_exist.
		/// </summary>
		[CrmFieldName("enable_recurring")]
		public bool enable_recurring;

		[CrmFieldName("end_customer_id")]
		public string end_customer_id;

		[CrmFieldName("end_period")]
		public DateTime end_period;

		[CrmFieldName("exciseduty")]
		public float exciseduty;

		[CrmFieldName("invoice_status")]
		public string invoice_status;

		[CrmFieldName("last_recurring_date")]
		public DateTime last_recurring_date;

		[CrmFieldName("modifiedtime")]
		public DateTime modifiedtime;

		[CrmFieldName("payment_duration")]
		public string payment_duration;

		[CrmFieldName("pending")]
		public string pending;

		[CrmFieldName("potentialid")]
		public int potentialid;

		[CrmFieldName("project_id")]
		public int project_id;

		[CrmFieldName("purchaseorder")]
		public string purchaseorder;

		/// <summary>
		/// quoteid is an int and reads as 0 when no quote id has been assigned; quoteid_exist tells
		/// the two apart.
		/// </summary>
		[CrmFieldName("quoteid")]
		public int quoteid;

		[CrmFieldName("recurring_frequency")]
		public string recurring_frequency;

		[CrmFieldName("s_h_amount")]
		public float s_h_amount;

		[CrmFieldName("salescommission")]
		public float salescommission;

		[CrmFieldName("salesorder_no")]
		public string salesorder_no;

		[CrmFieldName("ship_city")]
		public string ship_city;

		[CrmFieldName("ship_code")]
		public string ship_code;

		[CrmFieldName("ship_country")]
		public string ship_country;

		[CrmFieldName("ship_pobox")]
		public string ship_pobox;

		[CrmFieldName("ship_state")]
		public string ship_state;

		[CrmFieldName("ship_street")]
		public string ship_street;

		[CrmFieldName("smcreatorid")]
		public string smcreatorid;

		[CrmFieldName("smownerid")]
		public string smownerid;

		[CrmFieldName("so_number_ext")]
		public string so_number_ext;

		[CrmFieldName("so_sales_type")]
		public string so_sales_type;

		[CrmFieldName("sostatus")]
		public string sostatus;

		[CrmFieldName("start_period")]
		public DateTime start_period;

		[CrmFieldName("subject")]
		public string subject;

		[CrmFieldName("subtotal")]
		public float subtotal;

		[CrmFieldName("taxtype")]
		public string taxtype;

		[CrmFieldName("terms_conditions")]
		public string terms_conditions;

		[CrmFieldName("total")]
		public float total;

		/// <summary>
		/// Every property indexes Exist directly and has no fallback. A key missing from the
		/// dictionary, for example because it was removed or because Exist was reassigned, makes
		/// the read throw KeyNotFoundException rather than return false.
		/// </summary>
		public bool accountid_exist { get { return Exist["accountid"]; } }
		public bool adjustment_exist { get { return Exist["adjustment"]; } }
		public bool bill_city_exist { get { return Exist["bill_city"]; } }
		public bool bill_code_exist { get { return Exist["bill_code"]; } }
		public bool bill_country_exist { get { return Exist["bill_country"]; } }
		public bool bill_parts_exist { get { return Exist["bill_parts"]; } }
		public bool bill_pobox_exist { get { return Exist["bill_pobox"]; } }
		public bool bill_state_exist { get { return Exist["bill_state"]; } }
		public bool bill_street_exist { get { return Exist["bill_street"]; } }
		public bool campaignid_exist { get { return Exist["campaignid"]; } }
		public bool carrier_exist { get { return Exist["carrier"]; } }
		public bool contactid_exist { get { return Exist["contactid"]; } }
		public bool conversion_rate_exist { get { return Exist["conversion_rate"]; } }
		public bool createdtime_exist { get { return Exist["createdtime"]; } }
		public bool crmid_exist { get { return Exist["crmid"]; } }
		public bool currency_id_exist { get { return Exist["currency_id"]; } }
		public bool customerno_exist { get { return Exist["customerno"]; } }
		public bool description_exist { get { return Exist["description"]; } }
		public bool discount_amount_exist { get { return Exist["discount_amount"]; } }
		public bool discount_percent_exist { get { return Exist["discount_percent"]; } }
		public bool duedate_exist { get { return Exist["duedate"]; } }
		public bool e_billing_company_exist { get { return Exist["e_billing_company"]; } }
		public bool enable_recurring_exist { get { return Exist["enable_recurring"]; } }
		public bool end_customer_id_exist { get { return Exist["end_customer_id"]; } }
		public bool end_period_exist { get { return Exist["end_period"]; } }
		public bool exciseduty_exist { get { return Exist["exciseduty"]; } }
		public bool invoice_status_exist { get { return Exist["invoice_status"]; } }
		public bool last_recurring_date_exist { get { return Exist["last_recurring_date"]; } }
		public bool modifiedtime_exist { get { return Exist["modifiedtime"]; } }
		public bool payment_duration_exist { get { return Exist["payment_duration"]; } }
		public bool pending_exist { get { return Exist["pending"]; } }
		public bool potentialid_exist { get { return Exist["potentialid"]; } }
		public bool project_id_exist { get { return Exist["project_id"]; } }
		public bool purchaseorder_exist { get { return Exist["purchaseorder"]; } }
		public bool quoteid_exist { get { return Exist["quoteid"]; } }
		public bool recurring_frequency_exist { get { return Exist["recurring_frequency"]; } }
		public bool s_h_amount_exist { get { return Exist["s_h_amount"]; } }
		public bool salescommission_exist { get { return Exist["salescommission"]; } }
		public bool salesorder_no_exist { get { return Exist["salesorder_no"]; } }
		public bool ship_city_exist { get { return Exist["ship_city"]; } }
		public bool ship_code_exist { get { return Exist["ship_code"]; } }
		public bool ship_country_exist { get { return Exist["ship_country"]; } }
		public bool ship_pobox_exist { get { return Exist["ship_pobox"]; } }
		public bool ship_state_exist { get { return Exist["ship_state"]; } }
		public bool ship_street_exist { get { return Exist["ship_street"]; } }
		public bool smcreatorid_exist { get { return Exist["smcreatorid"]; } }
		public bool smownerid_exist { get { return Exist["smownerid"]; } }
		public bool so_number_ext_exist { get { return Exist["so_number_ext"]; } }
		public bool so_sales_type_exist { get { return Exist["so_sales_type"]; } }
		public bool sostatus_exist { get { return Exist["sostatus"]; } }
		public bool start_period_exist { get { return Exist["start_period"]; } }
		public bool subject_exist { get { return Exist["subject"]; } }
		public bool subtotal_exist { get { return Exist["subtotal"]; } }
		public bool taxtype_exist { get { return Exist["taxtype"]; } }
		public bool terms_conditions_exist { get { return Exist["terms_conditions"]; } }
		public bool total_exist { get { return Exist["total"]; } }

		/// <summary>
		/// Public and writable, so outside code can add, remove or replace entries without going
		/// through UpdateExist. The *_exist properties then reflect whatever the dictionary holds
		/// at the moment they are read.
		/// </summary>
		public Dictionary<string, bool> Exist = new Dictionary<string, bool>();

		/// <summary>
		/// Adds exactly one false entry for each of the 56 CrmFieldName fields, in the same
		/// alphabetical order as the field declarations. Keeping one Add per field is what lets
		/// each *_exist property find its key.
		/// </summary>
		protected CrmSalesOrderBase()
		{
			// A repeated name in this list would make Dictionary.Add throw ArgumentException and
			// abort construction of every derived object.
			Exist.Add("accountid", false);
			Exist.Add("adjustment", false);
			Exist.Add("bill_city", false);
			Exist.Add("bill_code", false);
			Exist.Add("bill_country", false);
			Exist.Add("bill_parts", false);
			Exist.Add("bill_pobox", false);
			Exist.Add("bill_state", false);
			Exist.Add("bill_street", false);
			Exist.Add("campaignid", false);
			Exist.Add("carrier", false);
			Exist.Add("contactid", false);
			Exist.Add("conversion_rate", false);
			Exist.Add("createdtime", false);
			Exist.Add("crmid", false);
			Exist.Add("currency_id", false);
			Exist.Add("customerno", false);
			Exist.Add("description", false);
			Exist.Add("discount_amount", false);
			Exist.Add("discount_percent", false);
			Exist.Add("duedate", false);
			Exist.Add("e_billing_company", false);
			Exist.Add("enable_recurring", false);
			Exist.Add("end_customer_id", false);
			Exist.Add("end_period", false);
			Exist.Add("exciseduty", false);
			Exist.Add("invoice_status", false);
			Exist.Add("last_recurring_date", false);
			Exist.Add("modifiedtime", false);
			Exist.Add("payment_duration", false);
			Exist.Add("pending", false);
			Exist.Add("potentialid", false);
			Exist.Add("project_id", false);
			Exist.Add("purchaseorder", false);
			Exist.Add("quoteid", false);
			Exist.Add("recurring_frequency", false);
			Exist.Add("s_h_amount", false);
			Exist.Add("salescommission", false);
			Exist.Add("salesorder_no", false);
			Exist.Add("ship_city", false);
			Exist.Add("ship_code", false);
			Exist.Add("ship_country", false);
			Exist.Add("ship_pobox", false);
			Exist.Add("ship_state", false);
			Exist.Add("ship_street", false);
			Exist.Add("smcreatorid", false);
			Exist.Add("smownerid", false);
			Exist.Add("so_number_ext", false);
			Exist.Add("so_sales_type", false);
			Exist.Add("sostatus", false);
			Exist.Add("start_period", false);
			Exist.Add("subject", false);
			Exist.Add("subtotal", false);
			Exist.Add("taxtype", false);
			Exist.Add("terms_conditions", false);
			Exist.Add("total", false);
		}

		/// <summary>
		/// Sets or overwrites the flag for one CRM field name. The indexer setter adds the key if
		/// it is absent, so a misspelled or differently cased name quietly creates an extra entry
		/// instead of failing. Calling it twice with the same name keeps only the last value.
		/// </summary>
		public void UpdateExist(string field, bool value)
		{
			// Example: a new object has sostatus_exist false; after UpdateExist("sostatus", true)
			// it is true, and a later UpdateExist("sostatus", false) makes it false again. A null
			// field throws ArgumentNullException.
			Exist[field] = value;
		}
	}
}
