/*
 * Holds a scheduled item as public fields: subject, description, location, start and due dates as
 * strings, status, priority, type, a private flag, custom fields, external activity ids and links
 * to other records.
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
    public class CalendarItem
    {
        /// <summary>
        /// Links come in two shapes: nullable single ids such as account_id and contact_id, and
        /// List&lt;int&gt; fields such as account_ids and contact_ids; nothing keeps a single id in
        /// step with its list, and every list starts as null.
        /// </summary>
        public int? account_id;
        public List<int> account_ids;
        public string account_name;
        public string activity_id_ext;
        public string activity_parent_id_ext;
        public int? assigned_user_id;
        public string assigned_user_name;
        public int? campaign_id;
        public string contact_email;
        public int? contact_id;
        public List<int> contact_ids;
        public string contact_name;
        public List<CalendarCustomField> custom_fields;

        public string description;
        public string due_date;
        public int id;
        public string location;

        public List<int> potential_ids;
        public string priority;
        /// <summary>
        /// The @ prefix lets the keyword private serve as the field name; as a bool it starts
        /// false.
        /// </summary>
        public bool @private;
        public int? project_id;
        public List<int> quote_ids;
        public string start_date;
        public string status;
        public string subject;
        public string type;
        public List<string> ws_areas;
    }
}
