/*
 * Holds one quote record as public fields and keeps a separate flag for each field that says
 * whether a value for it was marked as present. Each field carries a CrmFieldName attribute with
 * its CRM name, and the class carries a CrmModule attribute for the quotes module. The Exist
 * dictionary links the parts: the constructor seeds it with one false entry per field name,
 * UpdateExist changes an entry, and each read-only *_exist property looks up its entry. The field
 * is public and not readonly, so callers can also change it directly.
 */
using System;
using System.Collections.Generic;

namespace DorreNex.priroto.CrmObjects
{
	/// <summary>
	/// Abstract, so only a subclass can be created; its constructor runs this base constructor
	/// first, and every flag starts false.
	/// </summary>
	[CrmModule(Module.Quotes)]
	public abstract class CrmQuoteBase : IUpdateExist
	{
		/// <summary>
		/// Integer, float and bool fields start at 0, 0.0 or false, and those are also real values.
		/// Only accountid_exist can tell an unset accountid from an account id of 0.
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
		/// contactid is a string here, unlike the numeric id fields around it, so an unset value
		/// reads as null rather than 0.
		/// </summary>
		[CrmFieldName("contactid")]
		public string contactid;

		[CrmFieldName("conversion_rate")]
		public float conversion_rate;

		[CrmFieldName("count1")]
		public string count1;

		/// <summary>
		/// DateTime fields start at DateTime.MinValue when no value has been assigned. As with the
		/// numbers, a check of the matching *_exist flag is the way to tell a missing date from a
		/// real one.
		/// </summary>
		[CrmFieldName("createdtime")]
		public DateTime createdtime;

		[CrmFieldName("crmid")]
		public int crmid;

		[CrmFieldName("currency_id")]
		public int currency_id;

		[CrmFieldName("description")]
		public string description;

		[CrmFieldName("discount_amount")]
		public float discount_amount;

		[CrmFieldName("discount_percent")]
		public float discount_percent;

		[CrmFieldName("expected_billing_start")]
		public DateTime expected_billing_start;

		[CrmFieldName("expected_billing_start_onetime")]
		public DateTime expected_billing_start_onetime;

		[CrmFieldName("inventorymanager")]
		public int inventorymanager;

		[CrmFieldName("modifiedtime")]
		public DateTime modifiedtime;

		/// <summary>
		/// An unset must_win reads as false, the same as an explicit false; must_win_exist is what
		/// separates the two.
		/// </summary>
		[CrmFieldName("must_win")]
		public bool must_win;

		[CrmFieldName("net_effect_vma")]
		public float net_effect_vma;

		[CrmFieldName("net_effect_vma_onetime")]
		public float net_effect_vma_onetime;

		[CrmFieldName("potentialid")]
		public int potentialid;

		[CrmFieldName("probability")]
		public float probability;

		[CrmFieldName("project_id")]
		public int project_id;

		[CrmFieldName("quote_code_ext")]
		public string quote_code_ext;

		[CrmFieldName("quote_no")]
		public string quote_no;

		[CrmFieldName("quote_sales_type")]
		public string quote_sales_type;

		[CrmFieldName("quotestage")]
		public string quotestage;

		[CrmFieldName("s_h_amount")]
		public float s_h_amount;

		[CrmFieldName("segment1")]
		public string segment1;

		[CrmFieldName("segment2")]
		public string segment2;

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

		[CrmFieldName("source")]
		public string source;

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

		[CrmFieldName("validtill")]
		public DateTime validtill;

		/// <summary>
		/// Each property uses the dictionary indexer, so it throws KeyNotFoundException if its key
		/// has been removed from Exist or if Exist has been replaced with a dictionary that lacks
		/// the key. The key strings must stay identical to the constructor's Add calls and the
		/// CrmFieldName values, because the default string comparer is case-sensitive.
		/// </summary>
		public bool accountid_exist { get { return Exist["accountid"]; } }
		public bool adjustment_exist { get { return Exist["adjustment"]; } }
		public bool bill_city_exist { get { return Exist["bill_city"]; } }
		public bool bill_code_exist { get { return Exist["bill_code"]; } }
		public bool bill_country_exist { get { return Exist["bill_country"]; } }
		public bool bill_pobox_exist { get { return Exist["bill_pobox"]; } }
		public bool bill_state_exist { get { return Exist["bill_state"]; } }
		public bool bill_street_exist { get { return Exist["bill_street"]; } }
		public bool campaignid_exist { get { return Exist["campaignid"]; } }
		public bool carrier_exist { get { return Exist["carrier"]; } }
		public bool contactid_exist { get { return Exist["contactid"]; } }
		public bool conversion_rate_exist { get { return Exist["conversion_rate"]; } }
		public bool count1_exist { get { return Exist["count1"]; } }
		public bool createdtime_exist { get { return Exist["createdtime"]; } }
		public bool crmid_exist { get { return Exist["crmid"]; } }
		public bool currency_id_exist { get { return Exist["currency_id"]; } }
		public bool description_exist { get { return Exist["description"]; } }
		public bool discount_amount_exist { get { return Exist["discount_amount"]; } }
		public bool discount_percent_exist { get { return Exist["discount_percent"]; } }
		public bool expected_billing_start_exist { get { return Exist["expected_billing_start"]; } }
		public bool expected_billing_start_onetime_exist { get { return Exist["expected_billing_start_onetime"]; } }
		public bool inventorymanager_exist { get { return Exist["inventorymanager"]; } }
		public bool modifiedtime_exist { get { return Exist["modifiedtime"]; } }
		public bool must_win_exist { get { return Exist["must_win"]; } }
		public bool net_effect_vma_exist { get { return Exist["net_effect_vma"]; } }
		public bool net_effect_vma_onetime_exist { get { return Exist["net_effect_vma_onetime"]; } }
		public bool potentialid_exist { get { return Exist["potentialid"]; } }
		public bool probability_exist { get { return Exist["probability"]; } }
		public bool project_id_exist { get { return Exist["project_id"]; } }
		public bool quote_code_ext_exist { get { return Exist["quote_code_ext"]; } }
		public bool quote_no_exist { get { return Exist["quote_no"]; } }
		public bool quote_sales_type_exist { get { return Exist["quote_sales_type"]; } }
		public bool quotestage_exist { get { return Exist["quotestage"]; } }
		public bool s_h_amount_exist { get { return Exist["s_h_amount"]; } }
		public bool segment1_exist { get { return Exist["segment1"]; } }
		public bool segment2_exist { get { return Exist["segment2"]; } }
		public bool ship_city_exist { get { return Exist["ship_city"]; } }
		public bool ship_code_exist { get { return Exist["ship_code"]; } }
		public bool ship_country_exist { get { return Exist["ship_country"]; } }
		public bool ship_pobox_exist { get { return Exist["ship_pobox"]; } }
		public bool ship_state_exist { get { return Exist["ship_state"]; } }
		public bool ship_street_exist { get { return Exist["ship_street"]; } }
		public bool smcreatorid_exist { get { return Exist["smcreatorid"]; } }
		public bool smownerid_exist { get { return Exist["smownerid"]; } }
		public bool source_exist { get { return Exist["source"]; } }
		public bool subject_exist { get { return Exist["subject"]; } }
		public bool subtotal_exist { get { return Exist["subtotal"]; } }
		public bool taxtype_exist { get { return Exist["taxtype"]; } }
		public bool terms_conditions_exist { get { return Exist["terms_conditions"]; } }
		public bool total_exist { get { return Exist["total"]; } }
		public bool validtill_exist { get { return Exist["validtill"]; } }

		/// <summary>
		/// Created by a field initializer, which runs before the constructor body, so the Add calls
		/// below always find a live dictionary. The keys are CRM field names, not C# member names,
		/// although the two match for every field of this class.
		/// </summary>
		public Dictionary<string, bool> Exist = new Dictionary<string, bool>();

		/// <summary>
		/// Seeds all 51 flags, one per CrmFieldName field, to false. A new field needs an
		/// attribute, a field, a property and an Add call here; without the Add call its *_exist
		/// property throws on first read.
		/// </summary>
		protected CrmQuoteBase()
		{
			// Dictionary.Add throws ArgumentException on a duplicate key, so a name listed twice
			// here makes every construction of a subclass fail.
			Exist.Add("accountid", false);
			Exist.Add("adjustment", false);
			Exist.Add("bill_city", false);
			Exist.Add("bill_code", false);
			Exist.Add("bill_country", false);
			Exist.Add("bill_pobox", false);
			Exist.Add("bill_state", false);
			Exist.Add("bill_street", false);
			Exist.Add("campaignid", false);
			Exist.Add("carrier", false);
			Exist.Add("contactid", false);
			Exist.Add("conversion_rate", false);
			Exist.Add("count1", false);
			Exist.Add("createdtime", false);
			Exist.Add("crmid", false);
			Exist.Add("currency_id", false);
			Exist.Add("description", false);
			Exist.Add("discount_amount", false);
			Exist.Add("discount_percent", false);
			Exist.Add("expected_billing_start", false);
			Exist.Add("expected_billing_start_onetime", false);
			Exist.Add("inventorymanager", false);
			Exist.Add("modifiedtime", false);
			Exist.Add("must_win", false);
			Exist.Add("net_effect_vma", false);
			Exist.Add("net_effect_vma_onetime", false);
			Exist.Add("potentialid", false);
			Exist.Add("probability", false);
			Exist.Add("project_id", false);
			Exist.Add("quote_code_ext", false);
			Exist.Add("quote_no", false);
			Exist.Add("quote_sales_type", false);
			Exist.Add("quotestage", false);
			Exist.Add("s_h_amount", false);
			Exist.Add("segment1", false);
			Exist.Add("segment2", false);
			Exist.Add("ship_city", false);
			Exist.Add("ship_code", false);
			Exist.Add("ship_country", false);
			Exist.Add("ship_pobox", false);
			Exist.Add("ship_state", false);
			Exist.Add("ship_street", false);
			Exist.Add("smcreatorid", false);
			Exist.Add("smownerid", false);
			Exist.Add("source", false);
			Exist.Add("subject", false);
			Exist.Add("subtotal", false);
			Exist.Add("taxtype", false);
			Exist.Add("terms_conditions", false);
			Exist.Add("total", false);
			Exist.Add("validtill", false);
		}

		/// <summary>
		/// Implements IUpdateExist by writing straight into Exist with the indexer setter. A known
		/// name is overwritten, and an unknown name is added as a new key instead of raising an
		/// error. A null name throws ArgumentNullException.
		/// </summary>
		public void UpdateExist(string field, bool value)
		{
			// Example: after UpdateExist("total", true), total_exist returns true.
			// UpdateExist("Total", true) adds a separate "Total" key and leaves total_exist false,
			// because the comparison is case-sensitive.
			Exist[field] = value;
		}
	}
}
