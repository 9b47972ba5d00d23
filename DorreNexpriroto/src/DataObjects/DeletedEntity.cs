/*
 * Describes one removed record: its entity id, name and number, the tab it belongs to by id and
 * name, two separate stamps (trashed_at with trashed_by, deleted_at with deleted_by), and an
 * optional merge target.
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
    public class DeletedEntity
    {
        public string deleted_at;
        public int deleted_by;
        public int entity_id;
        public string entity_name;
        public string entity_no;
        /// <summary>
        /// merge_target_id is the only nullable field, so null means no merge target; the *_by ids
        /// are plain ints that start at 0 and the *_at times are strings.
        /// </summary>
        public int? merge_target_id;
        public int tab_id;
        public string tab_name;
        public string trashed_at;
        public int trashed_by;
    }
}
