// ReSharper disable All

using System;
using System.Collections.Generic;

namespace DorreNex.priroto.CrmObjects
{
    /// <summary>
    /// Base for purchase order records: 41 tagged fields, 41 flags seeded false by the protected
    /// constructor, an _exist property per flag, and UpdateExist as the setter. Field values and
    /// flags are independent. Assigning a field does not change its flag, and only UpdateExist or a
    /// direct write to Exist does.
    /// </summary>
    [CrmModule(Module.PurchaseOrder)]
    public abstract class CrmPurchaseOrderBase: IUpdateExist
    {
        /// <summary>
        /// Money fields in this class (adjustment, discount_amount, s_h_amount, subtotal, total and
        /// others) are 32-bit floats. A value such as 12345.67 is stored as 12345.669921875.
        /// </summary>
        [CrmFieldName("adjustment")]
		public float adjustment = 0.0f;

        /// <summary>
        /// The bill_ and ship_ address parts are six separate fields each, with one flag each.
        /// Marking bill_city says nothing about whether bill_street or any ship_ part was filled.
        /// </summary>
        [CrmFieldName("bill_city")]
		public string bill_city = null;

        [CrmFieldName("bill_code")]
		public string bill_code = null;

        [CrmFieldName("bill_country")]
		public string bill_country = null;

        [CrmFieldName("bill_pobox")]
		public string bill_pobox = null;

        [CrmFieldName("bill_state")]
		public string bill_state = null;

        [CrmFieldName("bill_street")]
		public string bill_street = null;

        [CrmFieldName("carrier")]
		public string carrier = null;

        /// <summary>
        /// contactid and vendorid are int references that default to 0. Their flags separate a
        /// marked 0 from an untouched field.
        /// </summary>
        [CrmFieldName("contactid")]
		public int contactid = 0;

        /// <summary>
        /// conversion_rate defaults to 0.0f, and nothing here replaces that with 1, so any code
        /// that multiplies by it without checking conversion_rate_exist gets 0.
        /// </summary>
        [CrmFieldName("conversion_rate")]
		public float conversion_rate = 0.0f;

        [CrmFieldName("createdtime")]
		public DateTime createdtime = DateTime.MinValue;

        [CrmFieldName("crmid")]
		public int crmid = 0;

        [CrmFieldName("currency_id")]
		public int currency_id = 0;

        [CrmFieldName("description")]
		public string description = null;

        /// <summary>
        /// discount_amount and discount_percent are stored independently. This class neither
        /// computes one from the other nor applies either to subtotal or total.
        /// </summary>
        [CrmFieldName("discount_amount")]
		public float discount_amount = 0.0f;

        [CrmFieldName("discount_percent")]
		public float discount_percent = 0.0f;

        [CrmFieldName("duedate")]
		public DateTime duedate = DateTime.MinValue;

        /// <summary>
        /// e_billing_company is an int, unlike the string billing_company_id on projects, so
        /// copying between the two needs conversion.
        /// </summary>
        [CrmFieldName("e_billing_company")]
		public int e_billing_company = 0;

        [CrmFieldName("exciseduty")]
		public float exciseduty = 0.0f;

        [CrmFieldName("ext_purchaseorder_no")]
		public string ext_purchaseorder_no = null;

        [CrmFieldName("modifiedtime")]
		public DateTime modifiedtime = DateTime.MinValue;

        [CrmFieldName("postatus")]
		public string postatus = null;

        [CrmFieldName("purchaseorder_no")]
		public string purchaseorder_no = null;

        [CrmFieldName("requisition_no")]
		public string requisition_no = null;

        [CrmFieldName("s_h_amount")]
		public float s_h_amount = 0.0f;

        [CrmFieldName("salescommission")]
		public float salescommission = 0.0f;

        [CrmFieldName("ship_city")]
		public string ship_city = null;

        [CrmFieldName("ship_code")]
		public string ship_code = null;

        [CrmFieldName("ship_country")]
		public string ship_country = null;

        [CrmFieldName("ship_pobox")]
		public string ship_pobox = null;

        [CrmFieldName("ship_state")]
		public string ship_state = null;

        [CrmFieldName("ship_street")]
		public string ship_street = null;

        [CrmFieldName("smcreatorid")]
		public string smcreatorid = null;

        [CrmFieldName("smownerid")]
		public string smownerid = null;

        [CrmFieldName("subject")]
		public string subject = null;

        /// <summary>
        /// subtotal and total are plain stored values. Nothing in this class adds adjustment,
        /// s_h_amount, exciseduty or discounts to produce total.
        /// </summary>
        [CrmFieldName("subtotal")]
		public float subtotal = 0.0f;

        [CrmFieldName("taxtype")]
		public string taxtype = null;

        [CrmFieldName("terms_conditions")]
		public string terms_conditions = null;

        [CrmFieldName("total")]
		public float total = 0.0f;

        [CrmFieldName("tracking_no")]
		public string tracking_no = null;

        [CrmFieldName("vendorid")]
		public int vendorid = 0;

        /// <summary>
        /// Each getter throws KeyNotFoundException if its key is missing from Exist, which depends
        /// on the matching Add in the constructor.
        /// </summary>
        public bool adjustment_exist { get { return Exist["adjustment"]; }}
        public bool bill_city_exist { get { return Exist["bill_city"]; }}
        public bool bill_code_exist { get { return Exist["bill_code"]; }}
        public bool bill_country_exist { get { return Exist["bill_country"]; }}
        public bool bill_pobox_exist { get { return Exist["bill_pobox"]; }}
        public bool bill_state_exist { get { return Exist["bill_state"]; }}
        public bool bill_street_exist { get { return Exist["bill_street"]; }}
        public bool carrier_exist { get { return Exist["carrier"]; }}
        public bool contactid_exist { get { return Exist["contactid"]; }}
        public bool conversion_rate_exist { get { return Exist["conversion_rate"]; }}
        public bool createdtime_exist { get { return Exist["createdtime"]; }}
        public bool crmid_exist { get { return Exist["crmid"]; }}
        public bool currency_id_exist { get { return Exist["currency_id"]; }}
        public bool description_exist { get { return Exist["description"]; }}
        public bool discount_amount_exist { get { return Exist["discount_amount"]; }}
        public bool discount_percent_exist { get { return Exist["discount_percent"]; }}
        public bool duedate_exist { get { return Exist["duedate"]; }}
        public bool e_billing_company_exist { get { return Exist["e_billing_company"]; }}
        public bool exciseduty_exist { get { return Exist["exciseduty"]; }}
        public bool ext_purchaseorder_no_exist { get { return Exist["ext_purchaseorder_no"]; }}
        public bool modifiedtime_exist { get { return Exist["modifiedtime"]; }}
        public bool postatus_exist { get { return Exist["postatus"]; }}
        public bool purchaseorder_no_exist { get { return Exist["purchaseorder_no"]; }}
        public bool requisition_no_exist { get { return Exist["requisition_no"]; }}
        public bool s_h_amount_exist { get { return Exist["s_h_amount"]; }}
        public bool salescommission_exist { get { return Exist["salescommission"]; }}
        public bool ship_city_exist { get { return Exist["ship_city"]; }}
        public bool ship_code_exist { get { return Exist["ship_code"]; }}
        public bool ship_country_exist { get { return Exist["ship_country"]; }}
        public bool ship_pobox_exist { get { return Exist["ship_pobox"]; }}
        public bool ship_state_exist { get { return Exist["ship_state"]; }}
        public bool ship_street_exist { get { return Exist["ship_street"]; }}
        public bool smcreatorid_exist { get { return Exist["smcreatorid"]; }}
        public bool smownerid_exist { get { return Exist["smownerid"]; }}
        public bool subject_exist { get { return Exist["subject"]; }}
        public bool subtotal_exist { get { return Exist["subtotal"]; }}
        public bool taxtype_exist { get { return Exist["taxtype"]; }}
        public bool terms_conditions_exist { get { return Exist["terms_conditions"]; }}
        public bool total_exist { get { return Exist["total"]; }}
        public bool tracking_no_exist { get { return Exist["tracking_no"]; }}
        public bool vendorid_exist { get { return Exist["vendorid"]; }}

        /// <summary>
        /// Public and mutable, with case-sensitive keys. It starts empty, and the constructor fills
        /// all 41 entries.
        /// </summary>
        public Dictionary<string,bool> Exist = new Dictionary<string,bool>();

        /// <summary>
        /// Dictionary.Add rejects duplicates with ArgumentException, so each of these names may
        /// appear only once.
        /// </summary>
        protected CrmPurchaseOrderBase()
        {
            Exist.Add("adjustment", false);
            Exist.Add("bill_city", false);
            Exist.Add("bill_code", false);
            Exist.Add("bill_country", false);
            Exist.Add("bill_pobox", false);
            Exist.Add("bill_state", false);
            Exist.Add("bill_street", false);
            Exist.Add("carrier", false);
            Exist.Add("contactid", false);
            Exist.Add("conversion_rate", false);
            Exist.Add("createdtime", false);
            Exist.Add("crmid", false);
            Exist.Add("currency_id", false);
            Exist.Add("description", false);
            Exist.Add("discount_amount", false);
            Exist.Add("discount_percent", false);
            Exist.Add("duedate", false);
            Exist.Add("e_billing_company", false);
            Exist.Add("exciseduty", false);
            Exist.Add("ext_purchaseorder_no", false);
            Exist.Add("modifiedtime", false);
            Exist.Add("postatus", false);
            Exist.Add("purchaseorder_no", false);
            Exist.Add("requisition_no", false);
            Exist.Add("s_h_amount", false);
            Exist.Add("salescommission", false);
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
            Exist.Add("tracking_no", false);
            Exist.Add("vendorid", false);
        }

        /// <summary>
        /// Writes through the indexer, so an unknown name adds a stray key instead of throwing.
        /// Passing false resets a flag set earlier.
        /// </summary>
        public void UpdateExist(string field, bool value)
        {
            Exist[field] = value;
        }
    }
}
