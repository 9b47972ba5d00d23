/*
 * Holds a contact person as public fields: names, salutation, title, gender, phone, mobile and
 * email strings, an account link, two codes, and two parallel six-field address groups prefixed
 * mailing_ and other_.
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
    public class Contact
    {
        /// <summary>
        /// account_id is a plain int and starts at 0, whereas user_id is nullable, so only user_id
        /// can be left explicitly empty.
        /// </summary>
        public int account_id;
        /// <summary>
        /// account_name sits beside account_id and nothing here keeps the two consistent.
        /// </summary>
        public string account_name;
        public string contact_code;
        public string contactno;
        public string description;
        public string email;
        public string firstname;
        public string gender;
        public int id;
        public string lastname;
        /// <summary>
        /// The mailing_ and other_ groups have the same six parts in the same order: city, code,
        /// country, pobox, state, street.
        /// </summary>
        public string mailing_city;
        public string mailing_code;
        public string mailing_country;
        public string mailing_pobox;
        public string mailing_state;
        public string mailing_street;
        public string middlename;
        public string mobile;
        public string other_city;
        public string other_code;
        public string other_country;
        public string other_pobox;
        public string other_state;
        public string other_street;
        public string phone;
        public string salutation;
        public string title;
        public int? user_id;
    }
}
