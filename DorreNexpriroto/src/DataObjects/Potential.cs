/*
 * Holds a record with an amount, a sales stage and probability, closing and follow-up dates as
 * strings, a next step, links to account, contact, campaign and assigned user, and a list of
 * PotentialCustomField entries.
 */
using System.Collections.Generic;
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
    public class Potential
    {
        public int account_id;
        public string account_name;
        public string account_vatcode;
        public float amount;
        public string assigned_user_email;
        public int assigned_user_id;
        public int campaign_id;
        public string campaign_name;
        public string closingdate;
        /// <summary>
        /// contact_id is the only nullable link; account_id, campaign_id and assigned_user_id are
        /// plain ints that start at 0.
        /// </summary>
        public int? contact_id;
        /// <summary>
        /// custom_fields starts as null, not as an empty list.
        /// </summary>
        public List<PotentialCustomField> custom_fields;
        public string description;
        public string followupdate;
        public int id;
        public string leadsource;
        public string next_step;
        public string potential_no;
        public string potentialname;
        public string potentialtype;
        /// <summary>
        /// probability is a string rather than a number, so nothing here limits its range.
        /// </summary>
        public string probability;
        public string sales_stage;
    }
}
