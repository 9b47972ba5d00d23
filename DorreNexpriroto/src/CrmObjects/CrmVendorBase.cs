/*
 * Holds one vendor record as public fields tagged with CrmFieldName strings, plus an Exist
 * dictionary of presence flags keyed by the same strings. The protected constructor seeds every
 * key with false, UpdateExist overwrites one flag, and each _exist property reads its key back.
 * Writing a field leaves its flag untouched, so value and flag change together only when
 * UpdateExist is also called.
 */
namespace DorreNex.priroto.CrmObjects
{        
    using System;
    using System.Collections.Generic;
        
    /// <summary>
    /// Marks the class as belonging to Module.Vendors. Field names, attribute strings and Exist
    /// keys are spelled identically and must stay so, or the matching _exist property throws
    /// KeyNotFoundException.
    /// </summary>
    [CrmModule(Module.Vendors)]
    public abstract class CrmVendorBase : IUpdateExist
    {
        [CrmFieldName("category")]
        public string category;
        [CrmFieldName("city")]
        public string city;
        [CrmFieldName("country")]
        public string country;
        /// <summary>
        /// createdtime and modifiedtime default to DateTime.MinValue and crmid to 0, so their
        /// _exist flags are what separates an unset value from a real one.
        /// </summary>
        [CrmFieldName("createdtime")]
        public DateTime createdtime;
        [CrmFieldName("crmid")]
        public int crmid;
        [CrmFieldName("description")]
        public string description;
        [CrmFieldName("email")]
        public string email;
        [CrmFieldName("glacct")]
        public string glacct;
        [CrmFieldName("modifiedtime")]
        public DateTime modifiedtime;
        [CrmFieldName("phone")]
        public string phone;
        [CrmFieldName("pobox")]
        public string pobox;
		[CrmFieldName("postalcode")]
        public string postalcode;
        [CrmFieldName("smcreatorid")]
        public string smcreatorid;
        [CrmFieldName("state")]
        public string state;
        [CrmFieldName("street")]
        public string street;
        [CrmFieldName("website")]
        public string website;
        [CrmFieldName("vendor_no")]
        public string vendor_no;
        [CrmFieldName("vendorname")]
        public string vendorname;
        
        /// <summary>
        /// These properties sit above Exist in the source but are evaluated on each read, not at
        /// construction, so every lookup finds the key the constructor added.
        /// </summary>
        public bool category_exist { get { return Exist["category"]; } }
        public bool city_exist { get { return Exist["city"]; } }
        public bool country_exist { get { return Exist["country"]; } }
        public bool createdtime_exist { get { return Exist["createdtime"]; } }
        public bool crmid_exist { get { return Exist["crmid"]; } }
        public bool description_exist { get { return Exist["description"]; } }
        public bool email_exist { get { return Exist["email"]; } }
        public bool glacct_exist { get { return Exist["glacct"]; } }
        public bool modifiedtime_exist { get { return Exist["modifiedtime"]; } }
        public bool phone_exist { get { return Exist["phone"]; } }
        public bool pobox_exist { get { return Exist["pobox"]; } }
        public bool postalcode_exist { get { return Exist["postalcode"]; } }
        public bool smcreatorid_exist { get { return Exist["smcreatorid"]; } }
        public bool state_exist { get { return Exist["state"]; } }
        public bool street_exist { get { return Exist["street"]; } }
        public bool website_exist { get { return Exist["website"]; } }
        public bool vendor_no_exist { get { return Exist["vendor_no"]; } }
        public bool vendorname_exist { get { return Exist["vendorname"]; } }
        
        /// <summary>
        /// The field initializer runs before the constructor body wherever it appears in the class,
        /// so the Add calls below always find a ready dictionary.
        /// </summary>
        public Dictionary<string, bool> Exist = new Dictionary<string, bool>();
         
        protected CrmVendorBase()
        {
            // Dictionary.Add rejects a repeated key with ArgumentException, so each name appears
            // once here and a derived class must not add these keys again.
            Exist.Add("category", false);
            Exist.Add("city", false);
            Exist.Add("country", false);
            Exist.Add("createdtime", false);
            Exist.Add("crmid", false);
            Exist.Add("description", false);
            Exist.Add("email", false);
            Exist.Add("glacct", false);
            Exist.Add("modifiedtime", false);
            Exist.Add("phone", false);
            Exist.Add("pobox", false);
            Exist.Add("postalcode", false);
            Exist.Add("smcreatorid", false);
            Exist.Add("state", false);
            Exist.Add("street", false);
            Exist.Add("website", false);
            Exist.Add("vendor_no", false);
            Exist.Add("vendorname", false);

        }

        /// <summary>
        /// The indexer overwrites a known key and silently adds an unknown one, so
        /// UpdateExist("vendor_name", true) leaves vendorname_exist false.
        /// </summary>
        public void UpdateExist(string field, bool value)
        {
            Exist[field] = value;
        }
    }

}
