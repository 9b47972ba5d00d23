/*
 * Holds an event's details: name, number, category and sub_category, description, location, start,
 * end and deadline dates as strings, place counts, an optional price and an optional
 * qa_template_id.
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
    public class InvitationEvent
    {
        public string category;
        public string description;
        public string end_date;
        public int id;
        public string invitation_event_no;
        public string last_cancellation_date;
        public string last_registration_date;
        public string location;
        public string name;
        /// <summary>
        /// no_of_places and no_of_spare_places are plain ints starting at 0; this class does not
        /// keep spare places within total places.
        /// </summary>
        public int no_of_places;
        public int no_of_spare_places;
        /// <summary>
        /// price and qa_template_id are nullable, so null means none set, which differs from a
        /// price of 0.
        /// </summary>
        public float? price;
        public int? qa_template_id;
        public string start_date;
        public string sub_category;
    }
}
