/*
 * Describes a price list: id, number, name, a currency_id, a validity period as start and end date
 * strings, an active flag, and an optional custom tax.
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
    public class PriceBook
    {
        public bool active;
        public int currency_id;
        public float? custom_tax_percent;
        public string end_date;
        public int id;
        public string name;
        public string pricebook_no;
        public string start_date;
        /// <summary>
        /// use_custom_tax and custom_tax_percent are separate, so a percentage can be present while
        /// the flag is false; nothing here ties them together, and the dates are neither parsed nor
        /// ordered.
        /// </summary>
        public bool use_custom_tax;
    }
}
