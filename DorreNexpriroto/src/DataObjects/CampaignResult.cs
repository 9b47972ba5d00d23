/*
 * Holds an outcome record as three bool flags and twelve strings; every date, including
 * process_status_changed, is kept as text and never parsed here.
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
    public class CampaignResult
    {
        public string accepted_date;
        /// <summary>
        /// The three bools start false, so a new instance reads as not approved, not lead and not
        /// published until set.
        /// </summary>
        public bool approved;
        public string category;
        public string comments;
        public string distribution_date;
        /// <summary>
        /// lead is a bool while lead_date is a separate string, and nothing here keeps the two
        /// consistent with each other.
        /// </summary>
        public bool lead;
        public string lead_date;
        public string marketer;
        public string process_status;
        public string process_status_changed;
        public bool published;
        public string rating;
        public string rejection_reason;
        public string sales_group;
        public string status;
    }
}
