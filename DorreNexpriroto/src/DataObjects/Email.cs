/*
 * Holds one email message: from, to and cc as strings, subject, body, a sentAt time string, a list
 * of EmailAttachment items, and links to a contact, a user and optional potential, project and
 * quote records.
 */
using System.Collections.Generic;
using System.Linq;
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
    public class Email
    {
        public List<EmailAttachment> attachments;
        public string body;
        public string cc;
        /// <summary>
        /// contact_id and crm_user_id are plain ints that start at 0, while potential_id,
        /// project_id and quote_id are nullable, so only the last three can be left empty.
        /// </summary>
        public int contact_id;
        public int crm_user_id;
        public string from;
        public int id;
        public int? potential_id;
        public int? project_id;
        public int? quote_id;
        public string sentAt;
        public string subject;
        public string to;
    }
}
