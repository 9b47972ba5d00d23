// ReSharper disable All

using System;
using System.Collections.Generic;

namespace DorreNex.priroto.CrmObjects
{
    /// <summary>
    /// Base for project records: 25 tagged fields, 25 flags that the protected constructor seeds to
    /// false, read-only _exist properties over those flags, and UpdateExist to change one flag.
    /// Each CrmFieldName string matches both its field name and its Exist key.
    /// </summary>
    [CrmModule(Module.Projects)]
    public abstract class CrmProjectBase: IUpdateExist
    {
        /// <summary>
        /// account_id and contact_id are ints, while end_account_id, billing_company_id,
        /// contract_id and product_id are strings. Code that links these references has to handle
        /// both types.
        /// </summary>
        [CrmFieldName("account_id")]
		public int account_id = 0;

        /// <summary>
        /// agreed_hours is a whole number of hours, while total_agreed_hours is a string. Nothing
        /// in this class derives one from the other.
        /// </summary>
        [CrmFieldName("agreed_hours")]
		public int agreed_hours = 0;

        [CrmFieldName("bill_description")]
		public string bill_description = null;

        [CrmFieldName("bill_notice")]
		public string bill_notice = null;

        [CrmFieldName("bill_reference")]
		public string bill_reference = null;

        [CrmFieldName("billing_company_id")]
		public string billing_company_id = null;

        [CrmFieldName("contact_id")]
		public int contact_id = 0;

        [CrmFieldName("contract_id")]
		public string contract_id = null;

        [CrmFieldName("createdtime")]
		public DateTime createdtime = DateTime.MinValue;

        [CrmFieldName("crmid")]
		public int crmid = 0;

        [CrmFieldName("description")]
		public string description = null;

        [CrmFieldName("end_account_id")]
		public string end_account_id = null;

        /// <summary>
        /// end_date and start_date both default to DateTime.MinValue, and this class does not check
        /// their order, so an end before the start is stored as given.
        /// </summary>
        [CrmFieldName("end_date")]
		public DateTime end_date = DateTime.MinValue;

        /// <summary>
        /// fixed_price, price and total_price are held as text, so any arithmetic on them needs
        /// parsing first. Nothing here relates price to total_price.
        /// </summary>
        [CrmFieldName("fixed_price")]
		public string fixed_price = null;

        [CrmFieldName("modifiedtime")]
		public DateTime modifiedtime = DateTime.MinValue;

        [CrmFieldName("price")]
		public string price = null;

        [CrmFieldName("product_id")]
		public string product_id = null;

        [CrmFieldName("project_name")]
		public string project_name = null;

        [CrmFieldName("project_no")]
		public string project_no = null;

        [CrmFieldName("project_status")]
		public string project_status = null;

        [CrmFieldName("smcreatorid")]
		public string smcreatorid = null;

        [CrmFieldName("smownerid")]
		public string smownerid = null;

        [CrmFieldName("start_date")]
		public DateTime start_date = DateTime.MinValue;

        [CrmFieldName("total_agreed_hours")]
		public string total_agreed_hours = null;

        [CrmFieldName("total_price")]
		public string total_price = null;

        /// <summary>
        /// A property throws KeyNotFoundException if its key is missing from Exist, so each one
        /// relies on the constructor's Add for the same name.
        /// </summary>
        public bool account_id_exist { get { return Exist["account_id"]; }}
        public bool agreed_hours_exist { get { return Exist["agreed_hours"]; }}
        public bool bill_description_exist { get { return Exist["bill_description"]; }}
        public bool bill_notice_exist { get { return Exist["bill_notice"]; }}
        public bool bill_reference_exist { get { return Exist["bill_reference"]; }}
        public bool billing_company_id_exist { get { return Exist["billing_company_id"]; }}
        public bool contact_id_exist { get { return Exist["contact_id"]; }}
        public bool contract_id_exist { get { return Exist["contract_id"]; }}
        public bool createdtime_exist { get { return Exist["createdtime"]; }}
        public bool crmid_exist { get { return Exist["crmid"]; }}
        public bool description_exist { get { return Exist["description"]; }}
        public bool end_account_id_exist { get { return Exist["end_account_id"]; }}
        public bool end_date_exist { get { return Exist["end_date"]; }}
        public bool fixed_price_exist { get { return Exist["fixed_price"]; }}
        public bool modifiedtime_exist { get { return Exist["modifiedtime"]; }}
        public bool price_exist { get { return Exist["price"]; }}
        public bool product_id_exist { get { return Exist["product_id"]; }}
        public bool project_name_exist { get { return Exist["project_name"]; }}
        public bool project_no_exist { get { return Exist["project_no"]; }}
        public bool project_status_exist { get { return Exist["project_status"]; }}
        public bool smcreatorid_exist { get { return Exist["smcreatorid"]; }}
        public bool smownerid_exist { get { return Exist["smownerid"]; }}
        public bool start_date_exist { get { return Exist["start_date"]; }}
        public bool total_agreed_hours_exist { get { return Exist["total_agreed_hours"]; }}
        public bool total_price_exist { get { return Exist["total_price"]; }}

        /// <summary>
        /// Public and mutable. Its default comparer is case-sensitive, so "Price" is a different
        /// key from "price".
        /// </summary>
        public Dictionary<string,bool> Exist = new Dictionary<string,bool>();

        /// <summary>
        /// Every key the properties read is added here once. A repeated name makes Add throw and
        /// stops construction.
        /// </summary>
        protected CrmProjectBase()
        {
            Exist.Add("account_id", false);
            Exist.Add("agreed_hours", false);
            Exist.Add("bill_description", false);
            Exist.Add("bill_notice", false);
            Exist.Add("bill_reference", false);
            Exist.Add("billing_company_id", false);
            Exist.Add("contact_id", false);
            Exist.Add("contract_id", false);
            Exist.Add("createdtime", false);
            Exist.Add("crmid", false);
            Exist.Add("description", false);
            Exist.Add("end_account_id", false);
            Exist.Add("end_date", false);
            Exist.Add("fixed_price", false);
            Exist.Add("modifiedtime", false);
            Exist.Add("price", false);
            Exist.Add("product_id", false);
            Exist.Add("project_name", false);
            Exist.Add("project_no", false);
            Exist.Add("project_status", false);
            Exist.Add("smcreatorid", false);
            Exist.Add("smownerid", false);
            Exist.Add("start_date", false);
            Exist.Add("total_agreed_hours", false);
            Exist.Add("total_price", false);
        }

        /// <summary>
        /// The indexer setter replaces an existing flag or quietly adds a new key for an unknown
        /// name. A mistyped name therefore leaves the intended _exist property at its old value.
        /// </summary>
        public void UpdateExist(string field, bool value)
        {
            Exist[field] = value;
        }
    }
}
