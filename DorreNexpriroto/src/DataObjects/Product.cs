/*
 * Holds a product: names, part and vendor numbers, category, group and business area strings,
 * prices, tax, stock, sales and support periods as date strings, and active, internal and secret
 * flags.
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
    public class Product
    {
        public bool active;
        public string businessArea;
        public string category;
        public string currency_code;
        public string description;
        public int id;
        /// <summary>
        /// The @ prefix lets the keyword internal serve as the field name; like active and secret
        /// it is a bool that starts false.
        /// </summary>
        public bool @internal;
        public string name;
        public string partNumber;
        public string product_group;
        /// <summary>
        /// purchase_price, qty_in_stock and taxpercentage are nullable, so null means not given,
        /// while unit_price and qty_per_unit are plain floats that start at 0.
        /// </summary>
        public float? purchase_price;
        public int? qty_in_stock;
        public float qty_per_unit;
        public string sales_category;
        public string sales_end_date;
        public string sales_start_date;
        public bool secret;
        public string support_end_date;
        public string support_start_date;
        public float? taxpercentage;
        public float unit_price;
        public string vendorName;
        public string vendorPartNumber;
    }
}
