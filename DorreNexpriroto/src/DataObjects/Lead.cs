/*
 * Holds a record as public fields: personal and company names, designation, contact strings, an
 * email opt-out flag, source, status, rating, industry, campaign, three codes, a billing_ address
 * group and optional employee count and user id.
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
    public class Lead
    {
        /// <summary>
        /// The address fields use the billing_ prefix here, where Account, Invoice and
        /// AuthenticatedCustomer use bill_; the six parts are the same.
        /// </summary>
        public string billing_city;
        public string billing_code;
        public string billing_country;
        public string billing_pobox;
        public string billing_state;
        public string billing_street;
        public string campaign;
        public string company;
        public string description;
        public string designation;
        public string email;
        /// <summary>
        /// emailoptout is a bool and starts false on a new instance.
        /// </summary>
        public bool emailoptout;
        public string fax;
        public string firstname;
        public int id;
        public string industry;
        public string lastname;
        public string lead_code;
        public string lead_code_ext;
        public string lead_no;
        public string leadsource;
        public string leadstatus;
        public string mobile;
        /// <summary>
        /// noofemployees and user_id are nullable, so null means not given; id is a plain int that
        /// starts at 0.
        /// </summary>
        public int? noofemployees;
        public string phone;
        public string rating;
        public string salutation;
        public int? user_id;
    }
}
