/*
 * Records one payment against an invoice: invoice_id, amount as a float, a payment date string,
 * payment_info text, a user id and optional bank account and payment ids.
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
    public class InvoicePaymentRow
    {
        public int? bank_account_id;
        public int invoice_id;
        public float payment_amount;
        public string payment_date;
        /// <summary>
        /// payment_id and bank_account_id are nullable, so either can be left null; invoice_id and
        /// user_id start at 0.
        /// </summary>
        public int? payment_id;
        public string payment_info;
        public int user_id;
    }
}
