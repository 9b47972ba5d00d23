/*
 * Holds a stock line for one product: id, code, number and two names, description, serial and
 * vendor part numbers, usage unit, a price with its currency's code, name and symbol, and a
 * stock_value.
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
    public class ProductStock
    {
        public string currency_code;
        public string currency_name;
        public string currency_symbol;
        public string description;
        public float price;
        public string product_code;
        public int product_id;
        public string product_name;
        public string product_name2;
        public string product_no;
        public string serial_no;
        /// <summary>
        /// price and stock_value are separate floats that both start at 0; this class does not
        /// compute stock_value from price or from any quantity.
        /// </summary>
        public float stock_value;
        public string usage_unit;
        public string vendor_part_no;
    }
}
