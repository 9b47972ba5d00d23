/*
 * Holds one user record as public fields, each tagged with a CrmFieldName string, next to a
 * string-keyed dictionary that records which of those fields have been marked present. The
 * protected constructor seeds the dictionary with every field key set to false. UpdateExist flips
 * a single key, and each read-only _exist property looks up its own key. Writing a field never
 * touches the dictionary; only UpdateExist does, so a value and its flag change together only when
 * both are written. Because the class is abstract, a user object comes from a derived type, with
 * this constructor running first.
 */
namespace DorreNex.priroto.CrmObjects
{        
    using System;
    using System.Collections.Generic;
        
	/// <summary>
	/// The attribute ties the whole class to Module.Users. For every field below, the field name,
	/// the CrmFieldName text, the Exist key added in the constructor and the key read by its _exist
	/// property are the same string. A new or renamed field needs all four changed together, or its
	/// _exist property throws KeyNotFoundException.
	/// </summary>
	[CrmModule(Module.Users)]
	public abstract class CrmUserBase : IUpdateExist
	{
		
		/// <summary>
		/// String fields start as null, so a null value alone cannot tell a field that was never
		/// filled from one filled with null; accesskey_exist and its siblings carry that
		/// difference.
		/// </summary>
		[CrmFieldName("accesskey")]
        public string accesskey;
        [CrmFieldName("activity_view")]
        public string activity_view;
        [CrmFieldName("address_city")]
        public string address_city;
        [CrmFieldName("address_country")]
        public string address_country;
        [CrmFieldName("address_postalcode")]
        public string address_postalcode;
        [CrmFieldName("address_state")]
        public string address_state;
        [CrmFieldName("address_street")]
        public string address_street;
        [CrmFieldName("authtoken")]
        public string authtoken;
        [CrmFieldName("bank_account_bic")]
        public string bank_account_bic;
        [CrmFieldName("bank_account_number")]
        public string bank_account_number;
        [CrmFieldName("confirm_password")]
        public string confirm_password;
        /// <summary>
        /// currency_id is a plain int that starts at 0, so a real currency 0 and an unset one look
        /// alike unless currency_id_exist is checked.
        /// </summary>
        [CrmFieldName("currency_id")]
        public int currency_id;
        /// <summary>
        /// daily_hours, hourly_pay, monthly_hours and sallary are float fields. They start at 0f
        /// and hold single precision, so a value such as 0.1 is stored only approximately.
        /// </summary>
        [CrmFieldName("daily_hours")]
        public float daily_hours;
        [CrmFieldName("date_format")]
        public string date_format;
        [CrmFieldName("default_language")]
        public string default_language;
        [CrmFieldName("department")]
        public string department;
        [CrmFieldName("description")]
        public string description;
        [CrmFieldName("email1")]
        public string email1;
        [CrmFieldName("email2")]
        public string email2;
        [CrmFieldName("end_hour")]
        public string end_hour;
        [CrmFieldName("first_name")]
        public string first_name;
        [CrmFieldName("hour_format")]
        public string hour_format;
        [CrmFieldName("hourly_pay")]
        public float hourly_pay;
        /// <summary>
        /// id is a value type and can never be null; a freshly built user has id 0 with id_exist
        /// false, which is the only way here to tell an unset id from a real one.
        /// </summary>
        [CrmFieldName("id")]
        public int id;
        [CrmFieldName("imagename")]
        public string imagename;
        [CrmFieldName("internal_mailer")]
        public string internal_mailer;
        [CrmFieldName("is_admin")]
        public string is_admin;
        [CrmFieldName("is_adminlite")]
        public string is_adminlite;
        [CrmFieldName("last_name")]
        public string last_name;
        [CrmFieldName("lead_view")]
        public string lead_view;
        [CrmFieldName("monthly_hours")]
        public float monthly_hours;
        /// <summary>
        /// payment_change_date, started_working and stop_working are DateTime and default to
        /// DateTime.MinValue rather than null, so their _exist flags are the only sign in this
        /// class that a date was actually set.
        /// </summary>
        [CrmFieldName("payment_change_date")]
        public DateTime payment_change_date;
        [CrmFieldName("payment_type")]
        public string payment_type;
        [CrmFieldName("person_number_ext")]
        public string person_number_ext;
        [CrmFieldName("phone_fax")]
        public string phone_fax;
        [CrmFieldName("phone_home")]
        public string phone_home;
        [CrmFieldName("phone_mobile")]
        public string phone_mobile;
        [CrmFieldName("phone_other")]
        public string phone_other;
        [CrmFieldName("phone_work")]
        public string phone_work;
        [CrmFieldName("reminder_interval")]
        public string reminder_interval;
        /// <summary>
        /// reports_to_id and roleid are held as strings, unlike the int id and currency_id, so they
        /// keep whatever text is assigned and are null when unset.
        /// </summary>
        [CrmFieldName("reports_to_id")]
        public string reports_to_id;
        [CrmFieldName("roleid")]
        public string roleid;
        [CrmFieldName("sallary")]
        public float sallary;
        [CrmFieldName("signature")]
        public string signature;
        [CrmFieldName("smtp_email")]
        public string smtp_email;
        [CrmFieldName("smtp_host")]
        public string smtp_host;
        [CrmFieldName("smtp_pass")]
        public string smtp_pass;
        [CrmFieldName("smtp_use_ssl")]
        public string smtp_use_ssl;
        [CrmFieldName("smtp_use_tls")]
        public string smtp_use_tls;
        [CrmFieldName("smtp_user")]
        public string smtp_user;
        [CrmFieldName("social_security_number")]
        public string social_security_number;
        [CrmFieldName("start_hour")]
        public string start_hour;
        [CrmFieldName("started_working")]
        public DateTime started_working;
        [CrmFieldName("status")]
        public string status;
        [CrmFieldName("stop_working")]
        public DateTime stop_working;
        [CrmFieldName("title")]
        public string title;
        [CrmFieldName("user_name")]
        public string user_name;
        [CrmFieldName("user_password")]
        public string user_password;
        [CrmFieldName("yahoo_id")]
        public string yahoo_id;

        /// <summary>
        /// The field initializer runs before the constructor body, which is why the constructor can
        /// call Add straight away. Exist is a public field, so other code can read, change or
        /// replace it. A replacement dictionary without some key makes the matching _exist property
        /// throw.
        /// </summary>
        public Dictionary<string, bool> Exist = new Dictionary<string, bool>();
        /// <summary>
        /// Each property reads through the dictionary indexer, which throws KeyNotFoundException
        /// for an absent key. The constructor adds every key read here, so on a new instance each
        /// property returns false until UpdateExist sets its key to true.
        /// </summary>
        public bool accesskey_exist { get { return Exist["accesskey"]; } }
        public bool activity_view_exist { get { return Exist["activity_view"]; } }
        public bool address_city_exist { get { return Exist["address_city"]; } }
        public bool address_country_exist { get { return Exist["address_country"]; } }
        public bool address_postalcode_exist { get { return Exist["address_postalcode"]; } }
        public bool address_state_exist { get { return Exist["address_state"]; } }
        public bool address_street_exist { get { return Exist["address_street"]; } }
        public bool authtoken_exist { get { return Exist["authtoken"]; } }
        public bool bank_account_bic_exist { get { return Exist["bank_account_bic"]; } }
        public bool bank_account_number_exist { get { return Exist["bank_account_number"]; } }
        public bool confirm_password_exist { get { return Exist["confirm_password"]; } }
        public bool currency_id_exist { get { return Exist["currency_id"]; } }
        public bool daily_hours_exist { get { return Exist["daily_hours"]; } }
        public bool date_format_exist { get { return Exist["date_format"]; } }
        public bool default_language_exist { get { return Exist["default_language"]; } }
        public bool department_exist { get { return Exist["department"]; } }
        public bool description_exist { get { return Exist["description"]; } }
        public bool email1_exist { get { return Exist["email1"]; } }
        public bool email2_exist { get { return Exist["email2"]; } }
        public bool end_hour_exist { get { return Exist["end_hour"]; } }
        public bool first_name_exist { get { return Exist["first_name"]; } }
        public bool hour_format_exist { get { return Exist["hour_format"]; } }
        public bool hourly_pay_exist { get { return Exist["hourly_pay"]; } }
        public bool id_exist { get { return Exist["id"]; } }
        public bool imagename_exist { get { return Exist["imagename"]; } }
        public bool internal_mailer_exist { get { return Exist["internal_mailer"]; } }
        public bool is_admin_exist { get { return Exist["is_admin"]; } }
        public bool is_adminlite_exist { get { return Exist["is_adminlite"]; } }
        public bool last_name_exist { get { return Exist["last_name"]; } }
        public bool lead_view_exist { get { return Exist["lead_view"]; } }
        public bool monthly_hours_exist { get { return Exist["monthly_hours"]; } }
        public bool payment_change_date_exist { get { return Exist["payment_change_date"]; } }
        public bool payment_type_exist { get { return Exist["payment_type"]; } }
        public bool person_number_ext_exist { get { return Exist["person_number_ext"]; } }
        public bool phone_fax_exist { get { return Exist["phone_fax"]; } }
        public bool phone_home_exist { get { return Exist["phone_home"]; } }
        public bool phone_mobile_exist { get { return Exist["phone_mobile"]; } }
        public bool phone_other_exist { get { return Exist["phone_other"]; } }
        public bool phone_work_exist { get { return Exist["phone_work"]; } }
        public bool reminder_interval_exist { get { return Exist["reminder_interval"]; } }
        public bool reports_to_id_exist { get { return Exist["reports_to_id"]; } }
        public bool roleid_exist { get { return Exist["roleid"]; } }
        public bool sallary_exist { get { return Exist["sallary"]; } }
        public bool signature_exist { get { return Exist["signature"]; } }
        public bool smtp_email_exist { get { return Exist["smtp_email"]; } }
        public bool smtp_host_exist { get { return Exist["smtp_host"]; } }
        public bool smtp_pass_exist { get { return Exist["smtp_pass"]; } }
        public bool smtp_use_ssl_exist { get { return Exist["smtp_use_ssl"]; } }
        public bool smtp_use_tls_exist { get { return Exist["smtp_use_tls"]; } }
        public bool smtp_user_exist { get { return Exist["smtp_user"]; } }
        public bool social_security_number_exist { get { return Exist["social_security_number"]; } }
        public bool start_hour_exist { get { return Exist["start_hour"]; } }
        public bool started_working_exist { get { return Exist["started_working"]; } }
        public bool status_exist { get { return Exist["status"]; } }
        public bool stop_working_exist { get { return Exist["stop_working"]; } }
        public bool title_exist { get { return Exist["title"]; } }
        public bool user_name_exist { get { return Exist["user_name"]; } }
        public bool user_password_exist { get { return Exist["user_password"]; } }
        public bool yahoo_id_exist { get { return Exist["yahoo_id"]; } }
	    
        /// <summary>
        /// Protected, so only derived classes construct it. Every key starts false, meaning a new
        /// user reports no field as present until UpdateExist is called for it.
        /// </summary>
        protected CrmUserBase()
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so each name may appear
            // only once in this list. A derived constructor runs after this one and would throw if
            // it called Add with any of these names again.
            Exist.Add("accesskey", false);
            Exist.Add("activity_view", false);
            Exist.Add("address_city", false);
            Exist.Add("address_country", false);
            Exist.Add("address_postalcode", false);
            Exist.Add("address_state", false);
            Exist.Add("address_street", false);
            Exist.Add("authtoken", false);
            Exist.Add("bank_account_bic", false);
            Exist.Add("bank_account_number", false);
            Exist.Add("confirm_password", false);
            Exist.Add("currency_id", false);
            Exist.Add("daily_hours", false);
            Exist.Add("date_format", false);
            Exist.Add("default_language", false);
            Exist.Add("department", false);
            Exist.Add("description", false);
            Exist.Add("email1", false);
            Exist.Add("email2", false);
            Exist.Add("end_hour", false);
            Exist.Add("first_name", false);
            Exist.Add("hour_format", false);
            Exist.Add("hourly_pay", false);
            Exist.Add("id", false);
            Exist.Add("imagename", false);
            Exist.Add("internal_mailer", false);
            Exist.Add("is_admin", false);
            Exist.Add("is_adminlite", false);
            Exist.Add("last_name", false);
            Exist.Add("lead_view", false);
            Exist.Add("monthly_hours", false);
            Exist.Add("payment_change_date", false);
            Exist.Add("payment_type", false);
            Exist.Add("person_number_ext", false);
            Exist.Add("phone_fax", false);
            Exist.Add("phone_home", false);
            Exist.Add("phone_mobile", false);
            Exist.Add("phone_other", false);
            Exist.Add("phone_work", false);
            Exist.Add("reminder_interval", false);
            Exist.Add("reports_to_id", false);
            Exist.Add("roleid", false);
            Exist.Add("sallary", false);
            Exist.Add("signature", false);
            Exist.Add("smtp_email", false);
            Exist.Add("smtp_host", false);
            Exist.Add("smtp_pass", false);
            Exist.Add("smtp_use_ssl", false);
            Exist.Add("smtp_use_tls", false);
            Exist.Add("smtp_user", false);
            Exist.Add("social_security_number", false);
            Exist.Add("start_hour", false);
            Exist.Add("started_working", false);
            Exist.Add("status", false);
            Exist.Add("stop_working", false);
            Exist.Add("title", false);
            Exist.Add("user_name", false);
            Exist.Add("user_password", false);
            Exist.Add("yahoo_id", false);
        }

        /// <summary>
        /// Writes through the indexer, so an existing key is overwritten and an unknown name is
        /// added as a new entry instead of raising an error. For example, UpdateExist("email1",
        /// true) makes email1_exist return true, while UpdateExist("email3", true) only adds a key
        /// that no property reads. A null field name throws ArgumentNullException.
        /// </summary>
        public void UpdateExist(string field, bool value)
        {
            Exist[field] = value;
        }
	}
}
