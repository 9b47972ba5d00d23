// ReSharper disable All

using System.Collections.Generic;

namespace DorreNex.priroto.CrmObjects
{
    /// <summary>
    /// Base for product cart records, built the same way as the other bases: ten tagged fields, ten
    /// flags seeded false by the protected constructor, and one setter. Here createdtime and
    /// modifiedtime are strings rather than DateTime, and smcreatorid is an int rather than a
    /// string. Values of these fields cannot be assigned across the bases without conversion.
    /// </summary>
    [CrmModule(Module.ProductCart)]
    public abstract class CrmProductCartBase: IUpdateExist
    {
        [CrmFieldName("access_typeid")]
		public string access_typeid = null;

        [CrmFieldName("cart_no")]
		public string cart_no = null;

        [CrmFieldName("createdtime")]
		public string createdtime = null;

        [CrmFieldName("crmid")]
		public int crmid = 0;

        [CrmFieldName("description")]
		public string description = null;

        [CrmFieldName("modifiedtime")]
		public string modifiedtime = null;

        [CrmFieldName("name")]
		public string name = null;

        [CrmFieldName("service_group")]
		public string service_group = null;

        /// <summary>
        /// smcreatorid defaults to 0, which is also a possible int value, so smcreatorid_exist is
        /// the only sign that the value was marked.
        /// </summary>
        [CrmFieldName("smcreatorid")]
		public int smcreatorid = 0;

        [CrmFieldName("smownerid")]
		public string smownerid = null;

        /// <summary>
        /// Each property throws KeyNotFoundException if its key is missing from Exist.
        /// </summary>
        public bool access_typeid_exist { get { return Exist["access_typeid"]; }}
        public bool cart_no_exist { get { return Exist["cart_no"]; }}
        public bool createdtime_exist { get { return Exist["createdtime"]; }}
        public bool crmid_exist { get { return Exist["crmid"]; }}
        public bool description_exist { get { return Exist["description"]; }}
        public bool modifiedtime_exist { get { return Exist["modifiedtime"]; }}
        public bool name_exist { get { return Exist["name"]; }}
        public bool service_group_exist { get { return Exist["service_group"]; }}
        public bool smcreatorid_exist { get { return Exist["smcreatorid"]; }}
        public bool smownerid_exist { get { return Exist["smownerid"]; }}

        public Dictionary<string,bool> Exist = new Dictionary<string,bool>();

        /// <summary>
        /// Seeds the same ten keys the properties read. A duplicate name here makes Add throw.
        /// </summary>
        protected CrmProductCartBase()
        {
            Exist.Add("access_typeid", false);
            Exist.Add("cart_no", false);
            Exist.Add("createdtime", false);
            Exist.Add("crmid", false);
            Exist.Add("description", false);
            Exist.Add("modifiedtime", false);
            Exist.Add("name", false);
            Exist.Add("service_group", false);
            Exist.Add("smcreatorid", false);
            Exist.Add("smownerid", false);
        }

        /// <summary>
        /// An unknown or differently cased name adds a new key instead of failing, and leaves every
        /// _exist property unchanged.
        /// </summary>
        public void UpdateExist(string field, bool value)
        {
            Exist[field] = value;
        }
    }
}
