/*
 * Holds one field-change entry: the field by id and label, its old and new values as strings, an
 * owner given by id, name and type, a created_at time string and a revision number.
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
    public class ChangeLog
    {
        public string created_at;
        public int field_id;
        public string field_label;
        public string new_value;
        public string old_value;
        public int owner_id;
        public string owner_name;
        public string owner_type;
        /// <summary>
        /// revision and the two ids are plain ints that start at 0; old_value and new_value are
        /// text whatever the field's type, so typed values arrive already turned into strings.
        /// </summary>
        public int revision;
    }
}
