using System;
using System.ServiceModel;
using DorreNex;

namespace DorreNex.priroto.CrmObjects
{
	/// <summary>
	/// CrmPlan is equivalent to CRM Plans object.
	/// </summary>
	[CrmModule(Module.Plans)]
	public abstract class CrmPlanBase : IUpdateExist
	{
		/// <summary>
        /// Active
		/// </summary>
		[CrmFieldName("active")]
		public bool active;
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
        /// Locked
		/// </summary>
		[CrmFieldName("locked")]
		public bool locked;
		/// <summary>
        /// Modified Time
		/// </summary>
		[CrmFieldName("modifiedtime")]
		public System.DateTime modifiedtime;
		/// <summary>
        /// Name
		/// </summary>
		[CrmFieldName("plan_name")]
		public string plan_name;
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
        /// Type
		/// </summary>
		[CrmFieldName("type_id")]
		public string type_id;
		/// <summary>
        /// Valid From
		/// </summary>
		[CrmFieldName("valid_from")]
		public System.DateTime valid_from;
		/// <summary>
        /// Valid To
		/// </summary>
		[CrmFieldName("valid_to")]
		public System.DateTime valid_to;

		/// <summary>
        /// Active
		/// </summary>
		public bool active_exist { get { return Exist["active"]; } }
		/// <summary>
        /// Created Time
		/// </summary>
		public bool createdtime_exist { get { return Exist["createdtime"]; } }
		/// <summary>
        /// Id
		/// </summary>
		public bool crmid_exist { get { return Exist["crmid"]; } }
		/// <summary>
        /// Locked
		/// </summary>
		public bool locked_exist { get { return Exist["locked"]; } }
		/// <summary>
        /// Modified Time
		/// </summary>
		public bool modifiedtime_exist { get { return Exist["modifiedtime"]; } }
		/// <summary>
        /// Name
		/// </summary>
		public bool plan_name_exist { get { return Exist["plan_name"]; } }
		/// <summary>
        /// Sales Group Name
		/// </summary>
		public bool sales_groups_id_exist { get { return Exist["sales_groups_id"]; } }
		/// <summary>
        /// Created By
		/// </summary>
		public bool smcreatorid_exist { get { return Exist["smcreatorid"]; } }
		/// <summary>
        /// Assigned To
		/// </summary>
		public bool smownerid_exist { get { return Exist["smownerid"]; } }
		/// <summary>
        /// Type
		/// </summary>
		public bool type_id_exist { get { return Exist["type_id"]; } }
		/// <summary>
        /// User Name
		/// </summary>
		public bool user_id_exist { get { return Exist["user_id"]; } }
		/// <summary>
        /// Valid From
		/// </summary>
		public bool valid_from_exist { get { return Exist["valid_from"]; } }
		/// <summary>
        /// Valid To
		/// </summary>
		public bool valid_to_exist { get { return Exist["valid_to"]; } }



        /// <summary>
        /// Holds the supplied flags for plan fields, keyed by database field name. It holds
        /// thirteen keys against eleven declared fields: "sales_groups_id" and "user_id" have flags
        /// and _exist properties here but no field in this class. A key removed from this map makes
        /// its property throw KeyNotFoundException.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, bool> Exist = new System.Collections.Generic.Dictionary<string, bool>();

        /// <summary>
        /// Starts every key as not supplied, including the two keys that have no field in this
        /// class. Each name may be added only once, because Add throws on a duplicate key.
        /// </summary>
        protected CrmPlanBase()
        {
            Exist.Add("active", false);
            Exist.Add("createdtime", false);
            Exist.Add("crmid", false);
            Exist.Add("locked", false);
            Exist.Add("modifiedtime", false);
            Exist.Add("plan_name", false);
            Exist.Add("sales_groups_id", false);
            Exist.Add("smcreatorid", false);
            Exist.Add("smownerid", false);
            Exist.Add("type_id", false);
            Exist.Add("user_id", false);
            Exist.Add("valid_from", false);
            Exist.Add("valid_to", false);
            
        }

        /// <summary>
        /// Sets a field's supplied flag by database field name. An unknown name adds a new key
        /// instead of throwing. A null name throws ArgumentNullException.
        /// </summary>
        public void UpdateExist(string field, bool value)
        {
          Exist[field] = value;
        }
	}
}
