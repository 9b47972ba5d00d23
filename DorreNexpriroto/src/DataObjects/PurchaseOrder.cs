/*
 * Purchase order record with billing and shipping addresses and product rows. It is made only of
 * public fields.
 */
using System.Collections.Generic;

namespace DorreNex.priroto.DataObjects {
	public class PurchaseOrder
	{
		public int? account_id;
		/// <summary>
		/// The money fields are non-nullable floats, so an amount left unset cannot be told apart
		/// from 0.
		/// </summary>
		public float adjustment;
		public string bill_city;
		public string bill_code;
		public string bill_country;
		public string bill_pobox;
		public string bill_state;
		public string bill_street;
		public int? billing_company_id;
		public string carrier;
		public int? contactid;
		public float conversion_rate;
		public int currency_id;
		public string description;
		public float discount_amount;
		public float discount_percent;
		public string duedate;
		public string exciseduty;
		public string ext_purchaseorder_no;
		public string postatus;
		/// <summary>
		/// Holds InventoryRow items and stays null until it is assigned.
		/// </summary>
		public List<InventoryRow> products;
		public int? project_id;
		public string purchaseorder_no;
		public int purchaseorderid;
		public int? quoteid;
		public string requisition_no;
		public float s_h_amount;
		public float salescommission;
		public string ship_city;
		public string ship_code;
		public string ship_country;
		public string ship_pobox;
		public string ship_state;
		public string ship_street;
		public string subject; // NOTE: PurchaseOrder uses "subject" instead of "name"
		public float subtotal;
		public string taxtype;
		public string terms_conditions;
		public float total;
		public string tracking_no;
		public string type;
		public int user_id;
		public int? vendorid;
	}

}
