/*
 * Holds one product line: product id, code and two names, description, quantity, unit price,
 * optional discount, tax and period values, an accounting id, an optional line item id and a list
 * of CustomField entries.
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
    public class InventoryRow
    {
        public string accounting_id;
        public int? agreement_period;
        public List<CustomField> custom_fields;
        public string description;
        /// <summary>
        /// The optional numbers are nullable so null means not given; discount_amount and
        /// discount_percent are separate fields and no line total is computed here.
        /// </summary>
        public float? discount_amount;
        public float? discount_percent;
        public int? lineitem_id;
        public string product_code;
        public int product_id;
        public string product_name;
        public string product_name2;
        public int? project_id;
        /// <summary>
        /// qty is an int while qty_real is a nullable float; both exist side by side and nothing
        /// here chooses between them or keeps them equal.
        /// </summary>
        public int qty;
        public float? qty_real;
        public float? tax_percent;
        public float unit_price;
        public int? value_period;
    }
}
