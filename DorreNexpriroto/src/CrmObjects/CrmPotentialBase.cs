using System;
using System.ServiceModel;
using DorreNex;

namespace DorreNex.priroto.CrmObjects
{
	/// <summary>
	/// CrmPotential is equivalent to CRM Potential object.
	/// </summary>
	[CrmModule(Module.Potentials)]
	public abstract class CrmPotentialBase : IUpdateExist
	{
		/// <summary>
        /// Amount
		/// </summary>
		[CrmFieldName("amount")]
		public float amount;
		/// <summary>
        /// Billing Start Date 
		/// </summary>
		[CrmFieldName("billing_start")]
		public System.DateTime billing_start;
		/// <summary>
        /// BusAreaFunct
		/// </summary>
		[CrmFieldName("c_ws_area")]
		public string c_ws_area;
		/// <summary>
        /// Campaign Source
		/// </summary>
		[CrmFieldName("campaignid")]
		public int campaignid;
		/// <summary>
        /// Expected Close Date
		/// </summary>
		[CrmFieldName("closingdate")]
		public System.DateTime closingdate;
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
        /// Description
		/// </summary>
		[CrmFieldName("description")]
		public string description;
		/// <summary>
        /// Lead Source
		/// </summary>
		[CrmFieldName("leadsource")]
		public string leadsource;
		/// <summary>
        /// Modified Time
		/// </summary>
		[CrmFieldName("modifiedtime")]
		public System.DateTime modifiedtime;
		/// <summary>
        /// Next Step
		/// </summary>
		[CrmFieldName("nextstep")]
		public string nextstep;
		/// <summary>
        /// BusArea
		/// </summary>
		[CrmFieldName("pot_business_area")]
		public string pot_business_area;
		/// <summary>
        /// Potential No
		/// </summary>
		[CrmFieldName("potential_no")]
		public string potential_no;
		/// <summary>
        /// Opportunity Name
		/// </summary>
		[CrmFieldName("potentialname")]
		public string potentialname;
		/// <summary>
        /// Opportunity Type
		/// </summary>
		[CrmFieldName("potentialtype")]
		public string potentialtype;
		/// <summary>
        /// Probability
		/// </summary>
		[CrmFieldName("probability")]
		public float probability;
		/// <summary>
        /// Product
		/// </summary>
		[CrmFieldName("productid")]
		public int productid;
		/// <summary>
        /// Sales Stage
		/// </summary>
		[CrmFieldName("sales_stage")]
		public string sales_stage;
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
        /// Amount
		/// </summary>
		public bool amount_exist { get { return Exist["amount"]; } }
		/// <summary>
        /// Billing Start Date 
		/// </summary>
		public bool billing_start_exist { get { return Exist["billing_start"]; } }
		/// <summary>
        /// BusAreaFunct
		/// </summary>
		public bool c_ws_area_exist { get { return Exist["c_ws_area"]; } }
		/// <summary>
        /// Campaign Source
		/// </summary>
		public bool campaignid_exist { get { return Exist["campaignid"]; } }
		/// <summary>
        /// Expected Close Date
		/// </summary>
		public bool closingdate_exist { get { return Exist["closingdate"]; } }
		/// <summary>
        /// Created Time
		/// </summary>
		public bool createdtime_exist { get { return Exist["createdtime"]; } }
		/// <summary>
        /// Id
		/// </summary>
		public bool crmid_exist { get { return Exist["crmid"]; } }
		/// <summary>
        /// Description
		/// </summary>
		public bool description_exist { get { return Exist["description"]; } }
		/// <summary>
        /// Lead Source
		/// </summary>
		public bool leadsource_exist { get { return Exist["leadsource"]; } }
		/// <summary>
        /// Modified Time
		/// </summary>
		public bool modifiedtime_exist { get { return Exist["modifiedtime"]; } }
		/// <summary>
        /// Next Step
		/// </summary>
		public bool nextstep_exist { get { return Exist["nextstep"]; } }
		/// <summary>
        /// BusArea
		/// </summary>
		public bool pot_business_area_exist { get { return Exist["pot_business_area"]; } }
		/// <summary>
        /// Potential No
		/// </summary>
		public bool potential_no_exist { get { return Exist["potential_no"]; } }
		/// <summary>
        /// Opportunity Name
		/// </summary>
		public bool potentialname_exist { get { return Exist["potentialname"]; } }
		/// <summary>
        /// Opportunity Type
		/// </summary>
		public bool potentialtype_exist { get { return Exist["potentialtype"]; } }
		/// <summary>
        /// Probability
		/// </summary>
		public bool probability_exist { get { return Exist["probability"]; } }
		/// <summary>
        /// Product
		/// </summary>
		public bool productid_exist { get { return Exist["productid"]; } }
		/// <summary>
        /// Sales Stage
		/// </summary>
		public bool sales_stage_exist { get { return Exist["sales_stage"]; } }
		/// <summary>
        /// Created By
		/// </summary>
		public bool smcreatorid_exist { get { return Exist["smcreatorid"]; } }
		/// <summary>
        /// Assigned To
		/// </summary>
		public bool smownerid_exist { get { return Exist["smownerid"]; } }



        /// <summary>
        /// Holds one supplied flag per opportunity field, keyed by the database field name given in
        /// CrmFieldName. All twenty keys are added in the constructor. Each _exist property indexes
        /// this map directly, so a key missing from it makes that property throw
        /// KeyNotFoundException rather than return false.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, bool> Exist = new System.Collections.Generic.Dictionary<string, bool>();

        /// <summary>
        /// Marks all twenty fields as not supplied, so an update built from a fresh object writes
        /// only what UpdateExist later flags. Dictionary.Add throws ArgumentException on a
        /// duplicate name, so each name must be listed once. Each name must match its attribute
        /// string exactly and with the same case.
        /// </summary>
        protected CrmPotentialBase()
        {
            Exist.Add("amount", false);
            Exist.Add("billing_start", false);
            Exist.Add("c_ws_area", false);
            Exist.Add("campaignid", false);
            Exist.Add("closingdate", false);
            Exist.Add("createdtime", false);
            Exist.Add("crmid", false);
            Exist.Add("description", false);
            Exist.Add("leadsource", false);
            Exist.Add("modifiedtime", false);
            Exist.Add("nextstep", false);
            Exist.Add("pot_business_area", false);
            Exist.Add("potential_no", false);
            Exist.Add("potentialname", false);
            Exist.Add("potentialtype", false);
            Exist.Add("probability", false);
            Exist.Add("productid", false);
            Exist.Add("sales_stage", false);
            Exist.Add("smcreatorid", false);
            Exist.Add("smownerid", false);
            
        }

        /// <summary>
        /// Sets a field's supplied flag by database field name. The indexer setter adds an unknown
        /// name as a new key that no property reads. A null name throws ArgumentNullException.
        /// Repeated calls overwrite the flag, so the last value wins.
        /// </summary>
        public void UpdateExist(string field, bool value)
        {
          Exist[field] = value;
        }
	}
}
