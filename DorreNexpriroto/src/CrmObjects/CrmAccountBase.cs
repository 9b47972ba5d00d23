/*
 * Holds one account record as public fields, one per CRM field name, and tracks for each field
 * whether a value is present in the string-keyed Exist map. The constructor seeds Exist with every
 * field name set to false. A new object therefore reports no field present, even though its fields
 * hold language defaults. UpdateExist, which IUpdateExist requires, changes one flag by name, and
 * each read-only _exist property reads its flag back by the same literal key. The class is
 * abstract and its constructor protected, so only a derived type can be created, and that type
 * gets the full set of keys before its own constructor body runs.
 */
using System;
using System.Collections.Generic;
using DorreNex.priroto.CrmObjects.Field;
using DorreNex.priroto.CrmObjects.Field.Picklist;
using DorreNex.priroto.CrmObjects.Query;
using DorreNex.priroto.CrmObjects.Query.Conditions;
using DorreNex.priroto.Manager;
using DorreNex.priroto.Manager.Default;
using System.Xml.Serialization;
using DorreNex.priroto.CrmObjects.Exceptions;

namespace DorreNex.priroto.CrmObjects
{

    [CrmModule(Module.Accounts)]
    public abstract class CrmAccountBase : IUpdateExist
    {

	/// <summary>
	/// Every field follows the same pattern: the CrmFieldName string, the Exist key added in the
	/// constructor and the key read by the matching _exist property are the same text, here equal
	/// to the field name. Adding or renaming a field means changing all three, because a property
	/// whose key was never added throws KeyNotFoundException when read.
	/// </summary>
	[CrmFieldName("account_no")]
	public string account_no;
	[CrmFieldName("account_type")]
	public string account_type;
	[CrmFieldName("accountname")]
	public string accountname;
	[CrmFieldName("bank_account")]
	public string bank_account;
	[CrmFieldName("bill_city")]
	public string bill_city;
	[CrmFieldName("bill_code")]
	public string bill_code;
	[CrmFieldName("bill_country")]
	public string bill_country;
	[CrmFieldName("bill_pobox")]
	public string bill_pobox;
	[CrmFieldName("bill_state")]
	public string bill_state;
	[CrmFieldName("bill_street")]
	public string bill_street;
	[CrmFieldName("company_vat_code")]
	public string company_vat_code;
	[CrmFieldName("companycode")]
	public string companycode;
	[CrmFieldName("companycode_ext")]
	public string companycode_ext;
	[CrmFieldName("concern")]
	public string concern;
	/// <summary>
	/// createdtime and the other DateTime fields below read DateTime.MinValue when nothing was
	/// assigned, so check createdtime_exist instead of comparing against that value.
	/// </summary>
	[CrmFieldName("createdtime")]
	public DateTime createdtime;
	/// <summary>
	/// crmid is an int and reads 0 on a new object; crmid_exist, not the value, tells whether 0 was
	/// actually set.
	/// </summary>
	[CrmFieldName("crmid")]
	public int crmid;
	[CrmFieldName("cru_id")]
	public string cru_id;
	[CrmFieldName("description")]
	public string description;
	[CrmFieldName("email1")]
	public string email1;
	[CrmFieldName("email2")]
	public string email2;
	/// <summary>
	/// emailoptout, like the other bool fields, reads false both when it was cleared and when it
	/// was never set; only the flag in Exist separates those two cases.
	/// </summary>
	[CrmFieldName("emailoptout")]
	public bool emailoptout;
	[CrmFieldName("employees")]
	public int employees;
	[CrmFieldName("fax")]
	public string fax;
	[CrmFieldName("industry")]
	public string industry;
	[CrmFieldName("invoice_delivery_method")]
	public string invoice_delivery_method;
	[CrmFieldName("modifiedtime")]
	public DateTime modifiedtime;
	[CrmFieldName("no_tax")]
	public string no_tax;
	[CrmFieldName("notify_owner")]
	public bool notify_owner;
	[CrmFieldName("otherphone")]
	public string otherphone;
	[CrmFieldName("ownership")]
	public string ownership;
	[CrmFieldName("ovt")]
	public string ovt;
	/// <summary>
	/// parentid is an int and reads 0 when unset; nothing in this class checks that it refers to
	/// any record.
	/// </summary>
	[CrmFieldName("parentid")]
	public int parentid;
	[CrmFieldName("passivation_date")]
	public DateTime passivation_date;
	[CrmFieldName("passivation_reason")]
	public string passivation_reason;
	[CrmFieldName("passive")]
	public bool passive;
	[CrmFieldName("phone")]
	public string phone;
	[CrmFieldName("rating")]
	public string rating;
	[CrmFieldName("sales_ban")]
	public bool sales_ban;
	[CrmFieldName("sales_ban_date")]
	public DateTime sales_ban_date;
	[CrmFieldName("sales_permitted")]
	public string sales_permitted;
	[CrmFieldName("sc_id")]
	public string sc_id;
	[CrmFieldName("segment_l")]
	public string segment_l;
	[CrmFieldName("segment_t")]
	public string segment_t;
	[CrmFieldName("sg_id")]
	public string sg_id;
	[CrmFieldName("ship_city")]
	public string ship_city;
	[CrmFieldName("ship_code")]
	public string ship_code;
	[CrmFieldName("ship_country")]
	public string ship_country;
	[CrmFieldName("ship_pobox")]
	public string ship_pobox;
	[CrmFieldName("ship_state")]
	public string ship_state;
	[CrmFieldName("ship_street")]
	public string ship_street;
	[CrmFieldName("site_type")]
	public string site_type;
	[CrmFieldName("sl_id")]
	public string sl_id;
	[CrmFieldName("smcreatorid")]
	public string smcreatorid;
	[CrmFieldName("smownerid")]
	public string smownerid;
	[CrmFieldName("website")]
	public string website;


        /// <summary>
        /// Each property reads one Exist entry and caches nothing, so a later UpdateExist or a
        /// direct write to Exist shows up on the next read. If a key is removed from Exist, its
        /// property throws KeyNotFoundException.
        /// </summary>
        public bool account_no_exist => Exist["account_no"];
        public bool account_type_exist => Exist["account_type"];
        public bool accountname_exist => Exist["accountname"];
        public bool bank_account_exist => Exist["bank_account"];
        public bool bill_city_exist => Exist["bill_city"];
        public bool bill_code_exist => Exist["bill_code"];
        public bool bill_country_exist => Exist["bill_country"];
        public bool bill_pobox_exist => Exist["bill_pobox"];
        public bool bill_state_exist => Exist["bill_state"];
        public bool bill_street_exist => Exist["bill_street"];
        public bool company_vat_code_exist => Exist["company_vat_code"];
        public bool companycode_exist => Exist["companycode"];
        public bool companycode_ext_exist => Exist["companycode_ext"];
        public bool concern_exist => Exist["concern"];
        public bool createdtime_exist => Exist["createdtime"];
        public bool crmid_exist => Exist["crmid"];
        public bool cru_id_exist => Exist["cru_id"];
        public bool description_exist => Exist["description"];
        public bool email1_exist => Exist["email1"];
        public bool email2_exist => Exist["email2"];
        public bool emailoptout_exist => Exist["emailoptout"];
        public bool employees_exist => Exist["employees"];
        public bool fax_exist => Exist["fax"];
        public bool industry_exist => Exist["industry"];
        public bool invoice_delivery_method_exist => Exist["invoice_delivery_method"];
        public bool modifiedtime_exist => Exist["modifiedtime"];
        public bool no_tax_exist => Exist["no_tax"];
        public bool notify_owner_exist => Exist["notify_owner"];
        public bool otherphone_exist => Exist["otherphone"];
        public bool ownership_exist => Exist["ownership"];
        public bool ovt_exist => Exist["ovt"];
        public bool parentid_exist => Exist["parentid"];
        public bool passivation_date_exist => Exist["passivation_date"];
        public bool passivation_reason_exist => Exist["passivation_reason"];
        public bool passive_exist => Exist["passive"];
        public bool phone_exist => Exist["phone"];
        public bool rating_exist => Exist["rating"];
        public bool sales_ban_exist => Exist["sales_ban"];
        public bool sales_ban_date_exist => Exist["sales_ban_date"];
        public bool sales_permitted_exist => Exist["sales_permitted"];
        public bool sc_id_exist => Exist["sc_id"];
        public bool segment_l_exist => Exist["segment_l"];
        public bool segment_t_exist => Exist["segment_t"];
        public bool sg_id_exist => Exist["sg_id"];
        public bool ship_city_exist => Exist["ship_city"];
        public bool ship_code_exist => Exist["ship_code"];
        public bool ship_country_exist => Exist["ship_country"];
        public bool ship_pobox_exist => Exist["ship_pobox"];
        public bool ship_state_exist => Exist["ship_state"];
        public bool ship_street_exist => Exist["ship_street"];
        public bool site_type_exist => Exist["site_type"];
        public bool sl_id_exist => Exist["sl_id"];
        public bool smcreatorid_exist => Exist["smcreatorid"];
        public bool smownerid_exist => Exist["smownerid"];
        public bool website_exist => Exist["website"];

	/// <summary>
	/// Maps each field name string to its presence flag. The field is public and mutable, so
	/// callers can read or write flags directly as well as through UpdateExist. Its initializer
	/// runs before the constructor body, so the Add calls always have a dictionary to fill.
	/// </summary>
	public Dictionary<string, bool> Exist = new Dictionary<string, bool>();

	/// <summary>
	/// Seeds exactly one false entry per field. Dictionary.Add throws ArgumentException on a
	/// repeated key, so a name listed twice here would make every construction of a derived type
	/// fail.
	/// </summary>
	protected CrmAccountBase()
	{
				Exist.Add("account_no", false);
				Exist.Add("account_type", false);
				Exist.Add("accountname", false);
				Exist.Add("bank_account", false);
				Exist.Add("bill_city", false);
				Exist.Add("bill_code", false);
				Exist.Add("bill_country", false);
				Exist.Add("bill_pobox", false);
				Exist.Add("bill_state", false);
				Exist.Add("bill_street", false);
				Exist.Add("company_vat_code", false);
				Exist.Add("companycode", false);
				Exist.Add("companycode_ext", false);
				Exist.Add("concern", false);
				Exist.Add("createdtime", false);
				Exist.Add("crmid", false);
				Exist.Add("cru_id", false);
				Exist.Add("description", false);
				Exist.Add("email1", false);
				Exist.Add("email2", false);
				Exist.Add("emailoptout", false);
				Exist.Add("employees", false);
				Exist.Add("fax", false);
				Exist.Add("industry", false);
				Exist.Add("invoice_delivery_method", false);
				Exist.Add("modifiedtime", false);
				Exist.Add("no_tax", false);
				Exist.Add("notify_owner", false);
				Exist.Add("otherphone", false);
				Exist.Add("ownership", false);
				Exist.Add("ovt", false);
				Exist.Add("parentid", false);
				Exist.Add("passivation_date", false);
				Exist.Add("passivation_reason", false);
				Exist.Add("passive", false);
				Exist.Add("phone", false);
				Exist.Add("rating", false);
				Exist.Add("sales_ban", false);
				Exist.Add("sales_ban_date", false);
				Exist.Add("sales_permitted", false);
				Exist.Add("sc_id", false);
				Exist.Add("segment_l", false);
				Exist.Add("segment_t", false);
				Exist.Add("sg_id", false);
				Exist.Add("ship_city", false);
				Exist.Add("ship_code", false);
				Exist.Add("ship_country", false);
				Exist.Add("ship_pobox", false);
				Exist.Add("ship_state", false);
				Exist.Add("ship_street", false);
				Exist.Add("site_type", false);
				Exist.Add("sl_id", false);
				Exist.Add("smcreatorid", false);
				Exist.Add("smownerid", false);
				Exist.Add("website", false);
		}

	 /// <summary>
	 /// Sets one flag through the dictionary indexer, which overwrites an existing entry and, for
	 /// an unknown name, adds a new entry instead of throwing; a null name throws
	 /// ArgumentNullException. For example, UpdateExist("phone", true) makes phone_exist return
	 /// true. UpdateExist("Phone", true) adds a separate key, because the default comparer is
	 /// case-sensitive, and leaves phone_exist false.
	 /// </summary>
	 public void UpdateExist(string field, bool value)
	{
		Exist[field] = value;
	}
    }

}
