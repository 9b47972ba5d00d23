/*
 * Gives a product's price within a price book for an account and a currency, with its own active
 * flag, start and end date strings and optional custom tax.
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
    public class ProductPricebookPrice
    {
        public int account_id;
        public bool active;
        public int currency_id;
        /// <summary>
        /// Like PriceBook, it carries use_custom_tax and a nullable custom_tax_percent as two
        /// separate fields; all ids are plain ints that start at 0.
        /// </summary>
        public float? custom_tax_percent;
        public string end_date;
        public float price;
        public int pricebook_id;
        public int product_id;
        public string start_date;
        public bool use_custom_tax;
    }
}
