/*
 * Plain data holders for a project, its rows, its staff, its custom fields, and its internal and
 * external expenses. They are built only from public fields and have no behaviour. Nullable value
 * types let a value stay unset instead of defaulting to zero.
 */
using System.Collections.Generic;

namespace DorreNex.priroto.DataObjects {
	public class Project
	{
		public int? account_id;
		public int? agreed_hours;
		public int assigned_user_id;
		public string bill_description;
		public string bill_notice;
		public string bill_reference;
		public int? billing_company_id;
		public int? contact_id;
		public int? contract_id;
		public int? end_account_id;
		public string end_date; //YYYY-MM-DD
		public int? fixed_price;
		public int id;
		public int? price;
		public int? product_id;
		public string project_name;
		public string project_no;
		public string project_status;
		/// <summary>
		/// Both lists stay null until they are assigned.
		/// </summary>
		public List<ProjectRow> rows;
		public List<ProjectStaff> staff;
		public string start_date; //YYYY-MM-DD
	}

	/// <summary>
	/// A nullable parent_id lets rows refer to another row of the same type.
	/// </summary>
	public class ProjectRow
	{
		public bool active;
		public int? agreed_hours;
		public string description;
		public string end_date;
		public int? fixed_price;
		public int? id;
		public string name;
		public int? parent_id;
		public int? price;
		/// <summary>
		/// price is a whole number, while price_real can hold fractions.
		/// </summary>
		public float? price_real;
		public int? product_id;
		public string start_date;
		public string type;
	}

	public class ProjectStaff
	{
		public string role;
		public int user_id;
	}

	/// <summary>
	/// Holds the same label, name and value strings as the custom field types of quotes and sales
	/// orders.
	/// </summary>
	public class ProjectCustomField
	{
		public string fieldlabel;
		public string fieldname;
		public string fieldvalue;
	}

	public class ProjectExpense
	{
		public float? amount;
		public string approved;
		public int? approver_id;
		public string created_at;
		public int? creator_id;
		public string description;
		public string expense_date; //YYYY-MM-DD
		public string invoice_date; //YYYY-MM-DD
		public bool locked;
		public int project_id;
		public int row_id;
		public string updated_at;
		public int user_id;
	}


	/// <summary>
	/// Unlike ProjectExpense, every numeric field here is non-nullable, so a value left unset reads
	/// as 0.
	/// </summary>
	public class ProjectExternalExpense
	{
		/// <summary>
		/// The code does no conversion between amount and amount_eur.
		/// </summary>
		public float amount;
		public float amount_eur;
		public string amount_unit;
		public bool confirmed_payment;
		public string confirmed_payment_info;
		public string confirmed_payment_timestamp;
		public int creator_id;
		public string expense_class;
		public string expense_date; //YYYY-MM-DD
		public string expense_type;
		public string invoice_type;
		public string payment_period;
		public int product_id;
		public int project_id;
		public int project_row_id;
		public string record_id_ext;
		public int user_id;
	}
}
