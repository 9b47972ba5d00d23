/*
 * Describes one field definition: name, label, datatype, a lenght value, a picklist id,
 * translations, an optional uitype and four bool flags: active, custom, readonly and required.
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
    public class CrmField
    {
        public bool active;
        public bool custom;
        public string datatype;
        public string label;
        /// <summary>
        /// lenght and picklist_id are plain ints that start at 0, while uitype is nullable and can
        /// be left null.
        /// </summary>
        public int lenght;
        public string name;
        public int picklist_id;
        /// <summary>
        /// The @ prefix lets the keyword readonly serve as the field name.
        /// </summary>
        public bool @readonly;
        public bool required;
        public string translations;
        public int? uitype;
    }
}
