/*
 * Holds an invoice: ids and codes for the account, contact and end customer, invoice number and
 * dates as strings, status and subject, payment terms, bill_ and ship_ address groups, and a
 * products list of InventoryRow lines.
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
    public class Invoice
    {
        public string account_code;
        public string account_code_ext;
        /// <summary>
        /// account_id, currency_id, user_id and id are plain ints that start at 0; the other ids
        /// are nullable and can be left null.
        /// </summary>
        public int account_id;
        public string account_no;
        public string bill_city;
        public string bill_code;
        public string bill_country;
        public string bill_pobox;
        public string bill_state;
        public string bill_street;
        public int? billing_company_id;
        public string contact_code_ext;
        public int? contact_id;
        public int currency_id;
        public string description;
        public string due_date;
        public int? end_customer_id;
        public int id;
        public string invoice_date;
        public string invoice_no;
        public string invoice_number_ext;
        public int? notice_time;
        /// <summary>
        /// payment_term, notice_time and penalty_interest are nullable, so null means not given
        /// rather than 0.
        /// </summary>
        public int? payment_term;
        public float? penalty_interest;
        /// <summary>
        /// products starts as null; no total is stored on the invoice, so any sum is built from the
        /// InventoryRow lines by whoever reads them.
        /// </summary>
        public List<InventoryRow> products;
        public string reference_number;
        public string ship_city;
        public string ship_code;
        public string ship_country;
        public string ship_pobox;
        public string ship_state;
        public string ship_street;
        public string status;
        public string subject;
        public int user_id;
        public string your_reference;
    }
}
