using System;
using System.ServiceModel;
using DorreNex;

namespace DorreNex.priroto.CrmObjects
{
	/// <summary>
	/// CrmLead is equivalent to CRM Lead object.
	/// </summary>
	[CrmModule(Module.Leads)]
	public abstract class CrmLeadBase : IUpdateExist
	{
		/// <summary>
        /// Account Name
		/// </summary>
		[CrmFieldName("account_id")]
		public int account_id;
		/// <summary>
        /// Annual Revenue
		/// </summary>
		[CrmFieldName("annualrevenue")]
		public int annualrevenue;
		/// <summary>
        /// City
		/// </summary>
		[CrmFieldName("city")]
		public string city;
		/// <summary>
        /// Code
		/// </summary>
		[CrmFieldName("code")]
		public string code;
		/// <summary>
        /// Company
		/// </summary>
		[CrmFieldName("company")]
		public string company;
		/// <summary>
        /// Country
		/// </summary>
		[CrmFieldName("country")]
		public string country;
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
        /// Title
		/// </summary>
		[CrmFieldName("designation")]
		public string designation;
		/// <summary>
        /// Email
		/// </summary>
		[CrmFieldName("email")]
		public string email;
		/// <summary>
        /// Email Opt Out
		/// </summary>
		[CrmFieldName("emailoptout")]
		public bool emailoptout;
		/// <summary>
        /// Fax
		/// </summary>
		[CrmFieldName("fax")]
		public string fax;
		/// <summary>
        /// First Name
		/// </summary>
		[CrmFieldName("firstname")]
		public string firstname;
		/// <summary>
        /// Industry
		/// </summary>
		[CrmFieldName("industry")]
		public string industry;
		/// <summary>
        /// Lane
		/// </summary>
		[CrmFieldName("lane")]
		public string lane;
		/// <summary>
        /// Last Name
		/// </summary>
		[CrmFieldName("lastname")]
		public string lastname;
		/// <summary>
        /// Lead Code
		/// </summary>
		[CrmFieldName("lead_code")]
		public string lead_code;
		/// <summary>
        /// Lead Code Ext
		/// </summary>
		[CrmFieldName("lead_code_ext")]
		public string lead_code_ext;
		/// <summary>
        /// Lead No
		/// </summary>
		[CrmFieldName("lead_no")]
		public string lead_no;
		/// <summary>
        /// Lead Source
		/// </summary>
		[CrmFieldName("leadsource")]
		public string leadsource;
		/// <summary>
        /// Lead Status
		/// </summary>
		[CrmFieldName("leadstatus")]
		public string leadstatus;
		/// <summary>
        /// Mobile
		/// </summary>
		[CrmFieldName("mobile")]
		public string mobile;
		/// <summary>
        /// Modified Time
		/// </summary>
		[CrmFieldName("modifiedtime")]
		public System.DateTime modifiedtime;
		/// <summary>
        /// No Of Employees
		/// </summary>
		[CrmFieldName("noofemployees")]
		public int noofemployees;
		/// <summary>
        /// Office Phone
		/// </summary>
		[CrmFieldName("phone")]
		public string phone;
		/// <summary>
        /// PO Box
		/// </summary>
		[CrmFieldName("pobox")]
		public string pobox;
		/// <summary>
        /// Rating
		/// </summary>
		[CrmFieldName("rating")]
		public string rating;
		/// <summary>
        /// Salutation
		/// </summary>
		[CrmFieldName("salutation")]
		public string salutation;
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
        /// State
		/// </summary>
		[CrmFieldName("state")]
		public string state;
		/// <summary>
        /// Website
		/// </summary>
		[CrmFieldName("website")]
		public string website;
		/// <summary>
        /// Skype ID
		/// </summary>
		[CrmFieldName("yahooid")]
		public string yahooid;

		/// <summary>
        /// Account Name
		/// </summary>
		public bool account_id_exist { get { return Exist["account_id"]; } }
		/// <summary>
        /// Annual Revenue
		/// </summary>
		public bool annualrevenue_exist { get { return Exist["annualrevenue"]; } }
		/// <summary>
        /// City
		/// </summary>
		public bool city_exist { get { return Exist["city"]; } }
		/// <summary>
        /// Code
		/// </summary>
		public bool code_exist { get { return Exist["code"]; } }
		/// <summary>
        /// Company
		/// </summary>
		public bool company_exist { get { return Exist["company"]; } }
		/// <summary>
        /// Country
		/// </summary>
		public bool country_exist { get { return Exist["country"]; } }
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
        /// Title
		/// </summary>
		public bool designation_exist { get { return Exist["designation"]; } }
		/// <summary>
        /// Email
		/// </summary>
		public bool email_exist { get { return Exist["email"]; } }
		/// <summary>
        /// Email Opt Out
		/// </summary>
		public bool emailoptout_exist { get { return Exist["emailoptout"]; } }
		/// <summary>
        /// Fax
		/// </summary>
		public bool fax_exist { get { return Exist["fax"]; } }
		/// <summary>
        /// First Name
		/// </summary>
		public bool firstname_exist { get { return Exist["firstname"]; } }
		/// <summary>
        /// Industry
		/// </summary>
		public bool industry_exist { get { return Exist["industry"]; } }
		/// <summary>
        /// Lane
		/// </summary>
		public bool lane_exist { get { return Exist["lane"]; } }
		/// <summary>
        /// Last Name
		/// </summary>
		public bool lastname_exist { get { return Exist["lastname"]; } }
		/// <summary>
        /// Lead Code
		/// </summary>
		public bool lead_code_exist { get { return Exist["lead_code"]; } }
		/// <summary>
        /// Lead Code Ext
		/// </summary>
		public bool lead_code_ext_exist { get { return Exist["lead_code_ext"]; } }
		/// <summary>
        /// Lead No
		/// </summary>
		public bool lead_no_exist { get { return Exist["lead_no"]; } }
		/// <summary>
        /// Lead Source
		/// </summary>
		public bool leadsource_exist { get { return Exist["leadsource"]; } }
		/// <summary>
        /// Lead Status
		/// </summary>
		public bool leadstatus_exist { get { return Exist["leadstatus"]; } }
		/// <summary>
        /// Mobile
		/// </summary>
		public bool mobile_exist { get { return Exist["mobile"]; } }
		/// <summary>
        /// Modified Time
		/// </summary>
		public bool modifiedtime_exist { get { return Exist["modifiedtime"]; } }
		/// <summary>
        /// No Of Employees
		/// </summary>
		public bool noofemployees_exist { get { return Exist["noofemployees"]; } }
		/// <summary>
        /// Office Phone
		/// </summary>
		public bool phone_exist { get { return Exist["phone"]; } }
		/// <summary>
        /// PO Box
		/// </summary>
		public bool pobox_exist { get { return Exist["pobox"]; } }
		/// <summary>
        /// Rating
		/// </summary>
		public bool rating_exist { get { return Exist["rating"]; } }
		/// <summary>
        /// Salutation
		/// </summary>
		public bool salutation_exist { get { return Exist["salutation"]; } }
		/// <summary>
        /// Created By
		/// </summary>
		public bool smcreatorid_exist { get { return Exist["smcreatorid"]; } }
		/// <summary>
        /// Assigned To
		/// </summary>
		public bool smownerid_exist { get { return Exist["smownerid"]; } }
		/// <summary>
        /// State
		/// </summary>
		public bool state_exist { get { return Exist["state"]; } }
		/// <summary>
        /// Website
		/// </summary>
		public bool website_exist { get { return Exist["website"]; } }
		/// <summary>
        /// Skype ID
		/// </summary>
		public bool yahooid_exist { get { return Exist["yahooid"]; } }



        /// <summary>
        /// Holds one flag per field, keyed by its database field name, marking whether that field
        /// was supplied. All thirty-four keys are added as false in the constructor. Each _exist
        /// property reads its key with the indexer, so a key absent from this map makes that
        /// property throw KeyNotFoundException.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, bool> Exist = new System.Collections.Generic.Dictionary<string, bool>();

        /// <summary>
        /// Starts every field as not supplied, so a fresh lead reports no fields until UpdateExist
        /// sets them. Dictionary.Add throws on a duplicate key, so each name may appear once only.
        /// Each name must equal its CrmFieldName string exactly. For example, the flag for the
        /// field labelled Skype ID is stored under "yahooid", because that is the string its
        /// attribute carries.
        /// </summary>
        protected CrmLeadBase()
        {
            Exist.Add("account_id", false);
            Exist.Add("annualrevenue", false);
            Exist.Add("city", false);
            Exist.Add("code", false);
            Exist.Add("company", false);
            Exist.Add("country", false);
            Exist.Add("createdtime", false);
            Exist.Add("crmid", false);
            Exist.Add("description", false);
            Exist.Add("designation", false);
            Exist.Add("email", false);
            Exist.Add("emailoptout", false);
            Exist.Add("fax", false);
            Exist.Add("firstname", false);
            Exist.Add("industry", false);
            Exist.Add("lane", false);
            Exist.Add("lastname", false);
            Exist.Add("lead_code", false);
            Exist.Add("lead_code_ext", false);
            Exist.Add("lead_no", false);
            Exist.Add("leadsource", false);
            Exist.Add("leadstatus", false);
            Exist.Add("mobile", false);
            Exist.Add("modifiedtime", false);
            Exist.Add("noofemployees", false);
            Exist.Add("phone", false);
            Exist.Add("pobox", false);
            Exist.Add("rating", false);
            Exist.Add("salutation", false);
            Exist.Add("smcreatorid", false);
            Exist.Add("smownerid", false);
            Exist.Add("state", false);
            Exist.Add("website", false);
            Exist.Add("yahooid", false);
            
        }

        /// <summary>
        /// Sets a field's supplied flag by its database field name. An unknown name adds a new key
        /// rather than failing, and no property reads that key. A null name throws
        /// ArgumentNullException. A repeated call keeps the last value.
        /// </summary>
        public void UpdateExist(string field, bool value)
        {
          Exist[field] = value;
        }
	}
}
