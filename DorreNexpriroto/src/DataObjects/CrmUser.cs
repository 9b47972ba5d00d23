/*
 * Holds a user's profile as public fields: names, contact and address strings, employment dates
 * and status as text, a role id string, an optional hourly pay, and ids paired with names for
 * responsibility unit, sales channel, sales group and sales location.
 */
using System.Xml.Serialization;
using DorreNex.priroto.CrmObjectManager;
using DorreNex.priroto.CrmAccountManager;
using DorreNex.priroto.CrmAccountTypeManager;
using DorreNex.priroto.CrmCompanyManager;
using DorreNex.priroto.CrmContactManager;
using DorreNex.priroto.CrmCustomFieldManager;
using DorreNex.priroto.CrmCustomFieldTypeManager;
using DorreNex.priroto.CrmEmptyReferenceManager;
using DorreNex.priroto.CrmLeadManager;
using DorreNex.priroto.CrmMonsterMindManager;
using DorreNex.priroto.CrmPotentialManager;
using DorreNex.priroto.CrmProductManager;
using DorreNex.priroto.CrmQAManager;
using DorreNex.priroto.CrmQuoteManager;
using DorreNex.priroto.CrmInvoiceManager;
using DorreNex.priroto.CrmSecurityManager;
using DorreNex.priroto.CrmSoftDeleteManager;
using DorreNex.priroto.CrmSurveyManager;
using DorreNex.priroto.CrmUserManager;
using DorreNex.priroto.CrmWalletshareManager;

namespace DorreNex.priroto.DataObjects
{
    public class CrmUser
    {
        public bool archived;
        public string authentication_type;
        public string bank_account_number;
        public string city;
        /// <summary>
        /// Each *_id here is a plain int beside a *_name string; the id starts at 0 and nothing
        /// keeps the pair consistent.
        /// </summary>
        public int client_responsability_unit_id;
        public string client_responsability_unit_name;
        public string country;
        public string email;
        public string first_name;
        /// <summary>
        /// hourly_pay is the only nullable field, so a missing rate is null rather than 0.
        /// </summary>
        public float? hourly_pay;
        public int id;
        public string last_name;
        public string payment_change_date;
        public string person_number_ext;
        public string phone;
        public string postal_code;
        /// <summary>
        /// role_id is a string, unlike the other ids in this class, which are ints.
        /// </summary>
        public string role_id;
        public int sales_channels_id;
        public string sales_channels_name;
        public int sales_group_id;
        public string sales_group_name;
        public int sales_locations_id;
        public string sales_locations_name;
        public string social_security_number;
        public string started_working;
        public string state;
        public string status;
        public string stop_working;
        public string street;
        public string title;
        public string user_name;
    }
}
