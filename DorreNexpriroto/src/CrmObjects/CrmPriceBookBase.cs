using System;
using System.ServiceModel;
using DorreNex;

namespace DorreNex.priroto.CrmObjects
{
	/// <summary>
	/// CrmPriceBook is equivalent to CRM PriceBook object.
	/// </summary>
	[CrmModule(Module.PriceBooks)]
	public abstract class CrmPriceBookBase : IUpdateExist
	{
		/// <summary>
        /// Active
		/// </summary>
		[CrmFieldName("active")]
		public bool active;
		/// <summary>
        /// Price Book Name
		/// </summary>
		[CrmFieldName("bookname")]
		public string bookname;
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
        /// Description
		/// </summary>
		[CrmFieldName("description")]
		public string description;
		/// <summary>
        /// Discount Percent
		/// </summary>
		[CrmFieldName("discount_percent")]
		public float discount_percent;
		/// <summary>
        /// End Date
		/// </summary>
		[CrmFieldName("end_date")]
		public System.DateTime end_date;
		/// <summary>
        /// Modified Time
		/// </summary>
		[CrmFieldName("modifiedtime")]
		public System.DateTime modifiedtime;
		/// <summary>
        /// Price Book No
		/// </summary>
		[CrmFieldName("pricebook_no")]
		public string pricebook_no;
		/// <summary>
        /// Created By
		/// </summary>
		[CrmFieldName("smcreatorid")]
		public string smcreatorid;
		/// <summary>
        /// Start Date
		/// </summary>
		[CrmFieldName("start_date")]
		public System.DateTime start_date;
		/// <summary>
        /// Type
		/// </summary>
		[CrmFieldName("type")]
		public string type;

		/// <summary>
        /// Active
		/// </summary>
		public bool active_exist { get { return Exist["active"]; } }
		/// <summary>
        /// Price Book Name
		/// </summary>
		public bool bookname_exist { get { return Exist["bookname"]; } }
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
        /// Description
		/// </summary>
		public bool description_exist { get { return Exist["description"]; } }
		/// <summary>
        /// Discount Percent
		/// </summary>
		public bool discount_percent_exist { get { return Exist["discount_percent"]; } }
		/// <summary>
        /// End Date
		/// </summary>
		public bool end_date_exist { get { return Exist["end_date"]; } }
		/// <summary>
        /// Modified Time
		/// </summary>
		public bool modifiedtime_exist { get { return Exist["modifiedtime"]; } }
		/// <summary>
        /// Price Book No
		/// </summary>
		public bool pricebook_no_exist { get { return Exist["pricebook_no"]; } }
		/// <summary>
        /// Created By
		/// </summary>
		public bool smcreatorid_exist { get { return Exist["smcreatorid"]; } }
		/// <summary>
        /// Start Date
		/// </summary>
		public bool start_date_exist { get { return Exist["start_date"]; } }
		/// <summary>
        /// Type
		/// </summary>
		public bool type_exist { get { return Exist["type"]; } }



        /// <summary>
        /// Holds one supplied flag per price book field, keyed by database field name. Each of the
        /// thirteen _exist properties reads its own key here and throws KeyNotFoundException if
        /// that key was never added.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, bool> Exist = new System.Collections.Generic.Dictionary<string, bool>();

        /// <summary>
        /// Starts all thirteen flags as false, so only the fields later marked through UpdateExist
        /// count as supplied. Add throws on a duplicate name, so each name appears once. The names
        /// must match the CrmFieldName strings exactly.
        /// </summary>
        protected CrmPriceBookBase()
        {
            Exist.Add("active", false);
            Exist.Add("bookname", false);
            Exist.Add("createdtime", false);
            Exist.Add("crmid", false);
            Exist.Add("currency_id", false);
            Exist.Add("description", false);
            Exist.Add("discount_percent", false);
            Exist.Add("end_date", false);
            Exist.Add("modifiedtime", false);
            Exist.Add("pricebook_no", false);
            Exist.Add("smcreatorid", false);
            Exist.Add("start_date", false);
            Exist.Add("type", false);
            
        }

        /// <summary>
        /// Sets a field's supplied flag by database field name. An unknown name adds a key that no
        /// property reads instead of failing. A null name throws ArgumentNullException.
        /// </summary>
        public void UpdateExist(string field, bool value)
        {
          Exist[field] = value;
        }
	}
}
