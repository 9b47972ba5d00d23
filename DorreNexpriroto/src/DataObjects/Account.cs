/*
 * Holds one record as public mutable fields with no behaviour: an int id, name, number, type,
 * description, email, phone and vatcode strings, and two parallel groups of six address strings
 * prefixed bill_ and ship_.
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
    public class Account
    {
        public string accountno;
        /// <summary>
        /// The bill_ group lines up field for field with the ship_ group below: city, code,
        /// country, pobox, state, street, in that order.
        /// </summary>
        public string bill_city;
        public string bill_code;
        public string bill_country;
        public string bill_pobox;
        public string bill_state;
        public string bill_street;
        public string description;
        public string email;
        /// <summary>
        /// id is a plain int, so a new instance reads 0 here until a value is assigned; every other
        /// field is a string that starts as null.
        /// </summary>
        public int id;
        public string name;
        public string phone;
        public string ship_city;
        public string ship_code;
        public string ship_country;
        public string ship_pobox;
        public string ship_state;
        public string ship_street;
        public string type;
        public string vatcode;
    }
}
