using System;
using System.ServiceModel;
using DorreNex;

namespace DorreNex.priroto.CrmObjects
{
	/// <summary>
	/// CrmInvoice is equivalent to CRM Invoice object.
	/// </summary>
	[CrmModule(Module.Invoice)]
	public abstract class CrmInvoiceBase : IUpdateExist
	{
		/// <summary>
        /// Account Name
		/// </summary>
		[CrmFieldName("accountid")]
		public int accountid;
		/// <summary>
        /// Adjustment
		/// </summary>
		[CrmFieldName("adjustment")]
		public float adjustment;
		/// <summary>
        /// City
		/// </summary>
		[CrmFieldName("bill_city")]
		public string bill_city;
		/// <summary>
        /// Code
		/// </summary>
		[CrmFieldName("bill_code")]
		public string bill_code;
		/// <summary>
        /// Country
		/// </summary>
		[CrmFieldName("bill_country")]
		public string bill_country;
		/// <summary>
        /// P.O.Box
		/// </summary>
		[CrmFieldName("bill_pobox")]
		public string bill_pobox;
		/// <summary>
        /// State
		/// </summary>
		[CrmFieldName("bill_state")]
		public string bill_state;
		/// <summary>
        /// Street
		/// </summary>
		[CrmFieldName("bill_street")]
		public string bill_street;
		/// <summary>
        /// BillCompany
		/// </summary>
		[CrmFieldName("billing_company")]
		public string billing_company;
		/// <summary>
        /// Contact Name
		/// </summary>
		[CrmFieldName("contactid")]
		public int contactid;
		/// <summary>
        /// Conversion Rate
		/// </summary>
		[CrmFieldName("conversion_rate")]
		public float conversion_rate;
		/// <summary>
        /// Created Time
		/// </summary>
		[CrmFieldName("createdtime")]
		public System.DateTime createdtime;
		/// <summary>
        /// Id
		/// </summary>
		[CrmFieldName("crmid")]
		public int crmid;
		/// <summary>
        /// Currency
		/// </summary>
		[CrmFieldName("currency_id")]
		public int currency_id;
		/// <summary>
        /// Customer No
		/// </summary>
		[CrmFieldName("customerno")]
		public string customerno;
		/// <summary>
        /// Delivery Method
		/// </summary>
		[CrmFieldName("delivery_method")]
		public string delivery_method;
		/// <summary>
        /// Description
		/// </summary>
		[CrmFieldName("description")]
		public string description;
		/// <summary>
        /// Discount Amount
		/// </summary>
		[CrmFieldName("discount_amount")]
		public float discount_amount;
		/// <summary>
        /// Discount Percent
		/// </summary>
		[CrmFieldName("discount_percent")]
		public float discount_percent;
		/// <summary>
        /// Invoice Due
		/// </summary>
		[CrmFieldName("duedate")]
		public System.DateTime duedate;
		/// <summary>
        /// e_BillCompany
		/// </summary>
		[CrmFieldName("e_billing_company")]
		public int e_billing_company;
		/// <summary>
        /// EndCustID
		/// </summary>
		[CrmFieldName("end_customer_id")]
		public string end_customer_id;
		/// <summary>
        /// ExciseDuty
		/// </summary>
		[CrmFieldName("exciseduty")]
		public float exciseduty;
		/// <summary>
        /// Invoice No
		/// </summary>
		[CrmFieldName("invoice_no")]
		public string invoice_no;
		/// <summary>
        /// InvNumberExt
		/// </summary>
		[CrmFieldName("invoice_number_ext")]
		public string invoice_number_ext;
		/// <summary>
        /// Invoice Date
		/// </summary>
		[CrmFieldName("invoicedate")]
		public System.DateTime invoicedate;
		/// <summary>
        /// Invoice Status
		/// </summary>
		[CrmFieldName("invoicestatus")]
		public string invoicestatus;
		/// <summary>
        /// Modified Time
		/// </summary>
		[CrmFieldName("modifiedtime")]
		public System.DateTime modifiedtime;
		/// <summary>
        /// PaymentAmount
		/// </summary>
		[CrmFieldName("payment_amount")]
		public float payment_amount;
		/// <summary>
        /// PaymentDate
		/// </summary>
		[CrmFieldName("payment_date")]
		public System.DateTime payment_date;
		/// <summary>
        /// ProjectID
		/// </summary>
		[CrmFieldName("project_id")]
		public int project_id;
		/// <summary>
        /// Purchase Order
		/// </summary>
		[CrmFieldName("purchaseorder")]
		public string purchaseorder;
		/// <summary>
        /// Quote Name
		/// </summary>
		[CrmFieldName("quote_id")]
		public int quote_id;
		/// <summary>
        /// Reference
		/// </summary>
		[CrmFieldName("reference_number")]
		public string reference_number;
		/// <summary>
        /// Shipping & Handling Charges
		/// </summary>
		[CrmFieldName("s_h_amount")]
		public float s_h_amount;
		/// <summary>
        /// Sales Commission
		/// </summary>
		[CrmFieldName("salescommission")]
		public float salescommission;
		/// <summary>
        /// Sales Order Name
		/// </summary>
		[CrmFieldName("salesorderid")]
		public int salesorderid;
		/// <summary>
        /// City
		/// </summary>
		[CrmFieldName("ship_city")]
		public string ship_city;
		/// <summary>
        /// Code
		/// </summary>
		[CrmFieldName("ship_code")]
		public string ship_code;
		/// <summary>
        /// Country
		/// </summary>
		[CrmFieldName("ship_country")]
		public string ship_country;
		/// <summary>
        /// P.O.Box
		/// </summary>
		[CrmFieldName("ship_pobox")]
		public string ship_pobox;
		/// <summary>
        /// State
		/// </summary>
		[CrmFieldName("ship_state")]
		public string ship_state;
		/// <summary>
        /// Street
		/// </summary>
		[CrmFieldName("ship_street")]
		public string ship_street;
		/// <summary>
        /// Created By
		/// </summary>
		[CrmFieldName("smcreatorid")]
		public string smcreatorid;
		/// <summary>
        /// Assigned To
		/// </summary>
		[CrmFieldName("smownerid")]
		public string smownerid;
		/// <summary>
        /// Subject
		/// </summary>
		[CrmFieldName("subject")]
		public string subject;
		/// <summary>
        /// Sub Total
		/// </summary>
		[CrmFieldName("subtotal")]
		public float subtotal;
		/// <summary>
        /// Tax Type
		/// </summary>
		[CrmFieldName("taxtype")]
		public string taxtype;
		/// <summary>
        /// Terms & Conditions
		/// </summary>
		[CrmFieldName("terms_conditions")]
		public string terms_conditions;
		/// <summary>
        /// Total
		/// </summary>
		[CrmFieldName("total")]
		public float total;

		/// <summary>
        /// Account Name
		/// </summary>
		public bool accountid_exist { get { return Exist["accountid"]; } }
		/// <summary>
        /// Adjustment
		/// </summary>
		public bool adjustment_exist { get { return Exist["adjustment"]; } }
		/// <summary>
        /// City
		/// </summary>
		public bool bill_city_exist { get { return Exist["bill_city"]; } }
		/// <summary>
        /// Code
		/// </summary>
		public bool bill_code_exist { get { return Exist["bill_code"]; } }
		/// <summary>
        /// Country
		/// </summary>
		public bool bill_country_exist { get { return Exist["bill_country"]; } }
		/// <summary>
        /// P.O.Box
		/// </summary>
		public bool bill_pobox_exist { get { return Exist["bill_pobox"]; } }
		/// <summary>
        /// State
		/// </summary>
		public bool bill_state_exist { get { return Exist["bill_state"]; } }
		/// <summary>
        /// Street
		/// </summary>
		public bool bill_street_exist { get { return Exist["bill_street"]; } }
		/// <summary>
        /// BillCompany
		/// </summary>
		public bool billing_company_exist { get { return Exist["billing_company"]; } }
		/// <summary>
        /// Contact Name
		/// </summary>
		public bool contactid_exist { get { return Exist["contactid"]; } }
		/// <summary>
        /// Conversion Rate
		/// </summary>
		public bool conversion_rate_exist { get { return Exist["conversion_rate"]; } }
		/// <summary>
        /// Created Time
		/// </summary>
		public bool createdtime_exist { get { return Exist["createdtime"]; } }
		/// <summary>
        /// Id
		/// </summary>
		public bool crmid_exist { get { return Exist["crmid"]; } }
		/// <summary>
        /// Currency
		/// </summary>
		public bool currency_id_exist { get { return Exist["currency_id"]; } }
		/// <summary>
        /// Customer No
		/// </summary>
		public bool customerno_exist { get { return Exist["customerno"]; } }
		/// <summary>
        /// Delivery Method
		/// </summary>
		public bool delivery_method_exist { get { return Exist["delivery_method"]; } }
		/// <summary>
        /// Description
		/// </summary>
		public bool description_exist { get { return Exist["description"]; } }
		/// <summary>
        /// Discount Amount
		/// </summary>
		public bool discount_amount_exist { get { return Exist["discount_amount"]; } }
		/// <summary>
        /// Discount Percent
		/// </summary>
		public bool discount_percent_exist { get { return Exist["discount_percent"]; } }
		/// <summary>
        /// Invoice Due
		/// </summary>
		public bool duedate_exist { get { return Exist["duedate"]; } }
		/// <summary>
        /// e_BillCompany
		/// </summary>
		public bool e_billing_company_exist { get { return Exist["e_billing_company"]; } }
		/// <summary>
        /// EndCustID
		/// </summary>
		public bool end_customer_id_exist { get { return Exist["end_customer_id"]; } }
		/// <summary>
        /// ExciseDuty
		/// </summary>
		public bool exciseduty_exist { get { return Exist["exciseduty"]; } }
		/// <summary>
        /// Invoice No
		/// </summary>
		public bool invoice_no_exist { get { return Exist["invoice_no"]; } }
		/// <summary>
        /// InvNumberExt
		/// </summary>
		public bool invoice_number_ext_exist { get { return Exist["invoice_number_ext"]; } }
		/// <summary>
        /// Invoice Date
		/// </summary>
		public bool invoicedate_exist { get { return Exist["invoicedate"]; } }
		/// <summary>
        /// Invoice Status
		/// </summary>
		public bool invoicestatus_exist { get { return Exist["invoicestatus"]; } }
		/// <summary>
        /// Modified Time
		/// </summary>
		public bool modifiedtime_exist { get { return Exist["modifiedtime"]; } }
		/// <summary>
        /// PaymentAmount
		/// </summary>
		public bool payment_amount_exist { get { return Exist["payment_amount"]; } }
		/// <summary>
        /// PaymentDate
		/// </summary>
		public bool payment_date_exist { get { return Exist["payment_date"]; } }
		/// <summary>
        /// ProjectID
		/// </summary>
		public bool project_id_exist { get { return Exist["project_id"]; } }
		/// <summary>
        /// Purchase Order
		/// </summary>
		public bool purchaseorder_exist { get { return Exist["purchaseorder"]; } }
		/// <summary>
        /// Quote Name
		/// </summary>
		public bool quote_id_exist { get { return Exist["quote_id"]; } }
		/// <summary>
        /// Reference
		/// </summary>
		public bool reference_number_exist { get { return Exist["reference_number"]; } }
		/// <summary>
        /// Shipping & Handling Charges
		/// </summary>
		public bool s_h_amount_exist { get { return Exist["s_h_amount"]; } }
		/// <summary>
        /// Sales Commission
		/// </summary>
		public bool salescommission_exist { get { return Exist["salescommission"]; } }
		/// <summary>
        /// Sales Order Name
		/// </summary>
		public bool salesorderid_exist { get { return Exist["salesorderid"]; } }
		/// <summary>
        /// City
		/// </summary>
		public bool ship_city_exist { get { return Exist["ship_city"]; } }
		/// <summary>
        /// Code
		/// </summary>
		public bool ship_code_exist { get { return Exist["ship_code"]; } }
		/// <summary>
        /// Country
		/// </summary>
		public bool ship_country_exist { get { return Exist["ship_country"]; } }
		/// <summary>
        /// P.O.Box
		/// </summary>
		public bool ship_pobox_exist { get { return Exist["ship_pobox"]; } }
		/// <summary>
        /// State
		/// </summary>
		public bool ship_state_exist { get { return Exist["ship_state"]; } }
		/// <summary>
        /// Street
		/// </summary>
		public bool ship_street_exist { get { return Exist["ship_street"]; } }
		/// <summary>
        /// Created By
		/// </summary>
		public bool smcreatorid_exist { get { return Exist["smcreatorid"]; } }
		/// <summary>
        /// Assigned To
		/// </summary>
		public bool smownerid_exist { get { return Exist["smownerid"]; } }
		/// <summary>
        /// Subject
		/// </summary>
		public bool subject_exist { get { return Exist["subject"]; } }
		/// <summary>
        /// Sub Total
		/// </summary>
		public bool subtotal_exist { get { return Exist["subtotal"]; } }
		/// <summary>
        /// Tax Type
		/// </summary>
		public bool taxtype_exist { get { return Exist["taxtype"]; } }
		/// <summary>
        /// Terms & Conditions
		/// </summary>
		public bool terms_conditions_exist { get { return Exist["terms_conditions"]; } }
		/// <summary>
        /// Total
		/// </summary>
		public bool total_exist { get { return Exist["total"]; } }



        /// <summary>
        /// Holds one flag per field, keyed by its database field name, marking whether that field
        /// was actually supplied. Every key is added as false in the constructor, and each _exist
        /// property reads its own key with the indexer. A key missing from this map makes its
        /// property throw KeyNotFoundException, so a field added to the class needs its key added
        /// in the constructor too. Clearing the map or replacing it after construction has the same
        /// effect on every property.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, bool> Exist = new System.Collections.Generic.Dictionary<string, bool>();

        /// <summary>
        /// Starts every field as not supplied, so an object built here reports no fields until
        /// UpdateExist marks them. That keeps an update limited to the fields a caller really set.
        /// Dictionary.Add throws ArgumentException on a duplicate key, so each of the fifty field
        /// names may appear only once in this list. The keys must match the CrmFieldName strings
        /// exactly, since lookups are case-sensitive.
        /// </summary>
        protected CrmInvoiceBase()
        {
            // The order of these Add calls has no effect on lookups. They follow the same
            // alphabetical order as the field declarations, which makes a missing or extra name
            // easier to spot when the two lists are compared.
            Exist.Add("accountid", false);
            Exist.Add("adjustment", false);
            Exist.Add("bill_city", false);
            Exist.Add("bill_code", false);
            Exist.Add("bill_country", false);
            Exist.Add("bill_pobox", false);
            Exist.Add("bill_state", false);
            Exist.Add("bill_street", false);
            Exist.Add("billing_company", false);
            Exist.Add("contactid", false);
            Exist.Add("conversion_rate", false);
            Exist.Add("createdtime", false);
            Exist.Add("crmid", false);
            Exist.Add("currency_id", false);
            Exist.Add("customerno", false);
            Exist.Add("delivery_method", false);
            Exist.Add("description", false);
            Exist.Add("discount_amount", false);
            Exist.Add("discount_percent", false);
            Exist.Add("duedate", false);
            Exist.Add("e_billing_company", false);
            Exist.Add("end_customer_id", false);
            Exist.Add("exciseduty", false);
            Exist.Add("invoice_no", false);
            Exist.Add("invoice_number_ext", false);
            Exist.Add("invoicedate", false);
            Exist.Add("invoicestatus", false);
            Exist.Add("modifiedtime", false);
            Exist.Add("payment_amount", false);
            Exist.Add("payment_date", false);
            Exist.Add("project_id", false);
            Exist.Add("purchaseorder", false);
            Exist.Add("quote_id", false);
            Exist.Add("reference_number", false);
            Exist.Add("s_h_amount", false);
            Exist.Add("salescommission", false);
            Exist.Add("salesorderid", false);
            Exist.Add("ship_city", false);
            Exist.Add("ship_code", false);
            Exist.Add("ship_country", false);
            Exist.Add("ship_pobox", false);
            Exist.Add("ship_state", false);
            Exist.Add("ship_street", false);
            Exist.Add("smcreatorid", false);
            Exist.Add("smownerid", false);
            Exist.Add("subject", false);
            Exist.Add("subtotal", false);
            Exist.Add("taxtype", false);
            Exist.Add("terms_conditions", false);
            Exist.Add("total", false);
            
        }

        /// <summary>
        /// Marks a field as supplied (true) or not (false) by its database field name. The indexer
        /// setter adds a key that is not already present instead of throwing, so a misspelled name
        /// quietly creates a new entry that no _exist property reads. A null field throws
        /// ArgumentNullException. Calling it twice for the same field simply keeps the last value.
        /// </summary>
        public void UpdateExist(string field, bool value)
        {
          Exist[field] = value;
        }
	}
}
