/*
 * Quote record with addresses, links to other records, product rows, and name, label and value
 * custom fields. It is made only of public fields.
 */
using System.Collections.Generic;


namespace DorreNex.priroto.DataObjects {
	public class Quote
	{
		public string account_code_ext;
		/// <summary>
		/// account_id is non-nullable, so it reads as 0 when unset, unlike most of the other link
		/// ids here.
		/// </summary>
		public int account_id;
		public int? assigned_user_id;
		public string bill_city;
		public string bill_code;
		public string bill_country;
		public string bill_pobox;
		public string bill_state;
		public string bill_street;
		public int? campaign_id;
		public string carrier;
		public string contact_code_ext;
		public int? contact_id;
		public int? count1;
		public int currency_id;
		/// <summary>
		/// Both lists stay null until they are assigned.
		/// </summary>
		public List<QuoteCustomField> custom_fields;
		public string description;
		public string expected_billing_start;
		public string expected_billing_start_onetime;
		public int id;
		public int? must_win;
		public string net_effect_vma;
		public string net_effect_vma_onetime;
		public int? potential_id;
		public List<InventoryRow> products;
		public string quote_code_ext;
		public string quote_no;
		public string sales_type;
		public string segment1;
		public string segment2;
		public string ship_city;
		public string ship_code;
		public string ship_country;
		public string ship_pobox;
		public string ship_state;
		public string ship_street;
		public string source;
		public string stage;
		public string subject;
		public string terms_and_conditions;
		public string valid_till;
	}

	/// <summary>
	/// Each entry carries three strings: a label, a field name and a value.
	/// </summary>
	public class QuoteCustomField
	{
		public string fieldlabel;
		public string fieldname;
		public string fieldvalue;
	}
}
