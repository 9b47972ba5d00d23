/*
 * Holds a customer profile as public fields: username, title, first and last name, email, phone
 * and mobile, company name and VAT code, contact code, a portal_admin number, and two parallel
 * six-field address groups prefixed bill_ and ship_ in the same order of parts.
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
    public class AuthenticatedCustomer
    {
        public string bill_city;
        public string bill_code;
        public string bill_country;
        public string bill_pobox;
        public string bill_state;
        public string bill_street;
        public string company_name;
        public string company_vatcode;
        public string contact_code;
        public string email;
        public string firstname;
        /// <summary>
        /// id and portal_admin are the only value-type fields, so both read 0 until set; all other
        /// fields are strings that start as null.
        /// </summary>
        public int id;
        public string lastname;
        public string mobile;
        public string phone;
        /// <summary>
        /// portal_admin is an int rather than a bool, so any integer can be stored; nothing in this
        /// class limits it to particular values.
        /// </summary>
        public int portal_admin;
        public string ship_city;
        public string ship_code;
        public string ship_country;
        public string ship_pobox;
        public string ship_state;
        public string ship_street;
        public string title;
        public string username;
    }
}
