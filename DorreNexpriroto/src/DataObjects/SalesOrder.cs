/*
 * Sales order record with order rows, custom fields on both the order and each row, and a type for
 * paged search. They are made only of public fields. Nullable fields can stay unset, while
 * non-nullable ones default to zero.
 */
using System.Collections.Generic;


namespace DorreNex.priroto.DataObjects {
	public class SalesOrder
	{
		public string account_code_ext;
		public int? account_id;
		public string account_no;
		public string assigned_user_email;
		public int? assigned_user_id;
		public string bill_city;
		public string bill_code;
		public string bill_country;
		public string bill_pobox;
		public string bill_state;
		public string bill_street;
		public string contact_code_ext;
		public int? contact_id;
		public int? currency_id;
		public List<SalesOrderCustomField> custom_fields;
		public string description;
		public string duedate;
		public int? e_billing_company;
		public string end_customer_code_ext;
		public int? end_customer_id;
		public string end_customer_no;
		public int id;
		public int? project_id;
		public int? quote_id;
		/// <summary>
		/// Rows here are OrderProductRow, not the InventoryRow that quotes and purchase orders use.
		/// </summary>
		public List<OrderProductRow> rows;
		public float? salescommission;
		public string ship_city;
		public string ship_code;
		public string ship_country;
		public string ship_pobox;
		public string ship_state;
		public string ship_street;
		public string so_number_ext;
		public string status;
		public string subject;
		public string terms_conditions;
		public string type;
	}

	public class SalesOrderCustomField
	{
		public string fieldlabel;
		public string fieldname;
		public string fieldvalue;
	}

	public class OrderProductRow
	{
		public string accounting_id;
		public int agreement_period;
		public List<OrderProductRowCustomField> custom_fields;
		public float? custom_provision;
		public string description;
		public float? discount_amount;
		public float? discount_percent;
		public int? lineitem_id;
		public float? product_provision;
		public int productid;
		/// <summary>
		/// qty is a whole number, while qty_real is a nullable float that can hold fractions.
		/// </summary>
		public int qty;
		public float? qty_real;
		public string status;
		public float? tax_percent;
		/// <summary>
		/// unit_price is non-nullable and reads as 0 when unset.
		/// </summary>
		public float unit_price;
		public int value_period;
	}

	public class OrderProductRowCustomField
	{
		public string fieldlabel;
		public string fieldname;
		public string fieldvalue;
	}

	/// <summary>
	/// limit and offset are non-nullable, so they are always sent, as 0 when unset, unlike
	/// SearchCriteria, which leaves them null.
	/// </summary>
	public class SalesOrderSearchCriteria
	{
		public string field;
		public int limit;
		public int offset;
		public string value;
	}
}
