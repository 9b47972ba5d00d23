/*
 * Converts quote and receipt records, field by field, between the program's own DataObjects types
 * and the matching types in the CrmQuoteManager and CrmReceiptManager namespaces. Serialize
 * overloads build the manager-side object and hand it back through an out parameter, while
 * Deserialize overloads return a new local object. Where a local field is nullable, the manager
 * side holds a plain value plus a companion ...Specified flag: Serialize writes zero and false for
 * null, and Deserialize gives null whenever the flag is false, whatever the stored value. Every
 * list overload walks its input in order and passes each element to the single-item overload, so
 * output order and duplicates match the input. Nested collections (quote custom fields, product
 * rows, receipt rows) are converted only when non-null; otherwise the target property is never
 * assigned.
 */
using System.Collections.Generic;
using System.Linq;
using DorreNex.priroto.CrmQuoteManager;
namespace DorreNex.priroto.DataObjects
{
    public static partial class CrmConvert
    {
        /// <summary>
        /// Copies label, name and value one to one onto a newly created manager object. Whatever
        /// the caller's variable held before the call is replaced, because the out parameter is
        /// always assigned a fresh instance.
        /// </summary>
        public static void Serialize(CustomField customField, out CrmQuoteManager.CustomField managerCustomField)
        {
            managerCustomField = new CrmQuoteManager.CustomField();
            managerCustomField.fieldlabel = customField.fieldlabel;
            managerCustomField.fieldname = customField.fieldname;
            managerCustomField.fieldvalue = customField.fieldvalue;
        }
        /// <summary>
        /// The result list is assigned before the loop starts. A null input list makes the foreach
        /// throw, so the caller never receives a result. An empty input gives an empty, non-null
        /// list.
        /// </summary>
        public static void Serialize(List<CustomField> customFields, out List<CrmQuoteManager.CustomField> managerCustomFields)
        {
            managerCustomFields = new List<CrmQuoteManager.CustomField>();
            foreach (CustomField item in customFields)
            {
                // The null initialiser only gives the local a value; the out call below always
                // overwrites it.
                CrmQuoteManager.CustomField managerCustomField = null;
                Serialize(item, out managerCustomField);
                managerCustomFields.Add(managerCustomField);
            }
        } 
        /// <summary>
        /// Each quote goes through the single-quote Serialize overload, so any rule that applies to
        /// one quote applies here unchanged. A null list throws at the foreach.
        /// </summary>
        public static void Serialize(List<Quote> quotes, out List<CrmQuoteManager.Quote> managerQuotes)
        {
            managerQuotes = new List<CrmQuoteManager.Quote>();
            foreach (Quote item in quotes)
            {
                CrmQuoteManager.Quote managerQuote = null;   
                Serialize(item, out managerQuote);
                managerQuotes.Add(managerQuote);
            }
        }
        /// <summary>
        /// Builds a local Quote from a manager quote. Nullable ids and counters are restored from
        /// their ...Specified flags. For example, contact_idSpecified false gives contact_id null
        /// even when contact_id holds 7, while true with 7 gives 7. The other fields, including id,
        /// account_id and currency_id, are copied as they stand with no flag check. A null
        /// managerQuote throws on the first field read.
        /// </summary>
        public static Quote Deserialize(CrmQuoteManager.Quote managerQuote)
        {
            Quote quote = new Quote();
            quote.account_code_ext = managerQuote.account_code_ext;
            quote.account_id = managerQuote.account_id;
            quote.assigned_user_id = (managerQuote.assigned_user_idSpecified == false) ? null : (int?)managerQuote.assigned_user_id;
            quote.bill_city = managerQuote.bill_city;
            quote.bill_code = managerQuote.bill_code;
            quote.bill_country = managerQuote.bill_country;
            quote.bill_pobox = managerQuote.bill_pobox;
            quote.bill_state = managerQuote.bill_state;
            quote.bill_street = managerQuote.bill_street;
            quote.campaign_id = (managerQuote.campaign_idSpecified == false) ? null : (int?)managerQuote.campaign_id;
            quote.carrier = managerQuote.carrier;
            quote.contact_code_ext = managerQuote.contact_code_ext;
            quote.contact_id = (managerQuote.contact_idSpecified == false) ? null : (int?)managerQuote.contact_id;
            quote.count1 = (managerQuote.count1Specified == false) ? null : (int?)managerQuote.count1;
            quote.currency_id = managerQuote.currency_id;
            // Quote-level custom fields become QuoteCustomField objects, while product-row custom
            // fields further down become CustomField. The copy matches the QuoteCustomField
            // Deserialize overload. When the source is null, quote.custom_fields is left
            // unassigned rather than set to an empty list.
            if (managerQuote.custom_fields != null)
            {
                List<QuoteCustomField> customFields = new List<QuoteCustomField>();
                foreach (CrmQuoteManager.QuoteCustomField managerQuoteCustomField in managerQuote.custom_fields)
                {
                    QuoteCustomField quoteCustomField = new QuoteCustomField();
                    quoteCustomField.fieldlabel = managerQuoteCustomField.fieldlabel;
                    quoteCustomField.fieldname = managerQuoteCustomField.fieldname;
                    quoteCustomField.fieldvalue = managerQuoteCustomField.fieldvalue;
                    customFields.Add(quoteCustomField);
                }
                quote.custom_fields = customFields;
            }
            quote.description = managerQuote.description;
            quote.expected_billing_start = managerQuote.expected_billing_start;
            quote.expected_billing_start_onetime = managerQuote.expected_billing_start_onetime;
            quote.id = managerQuote.id;
            quote.must_win = (managerQuote.must_winSpecified == false) ? null : (int?)managerQuote.must_win;
            quote.net_effect_vma = managerQuote.net_effect_vma;
            quote.net_effect_vma_onetime = managerQuote.net_effect_vma_onetime;
            quote.potential_id = (managerQuote.potential_idSpecified == false) ? null : (int?)managerQuote.potential_id;
            // Each product row is converted inline with the same mapping as the InventoryRow
            // Deserialize overload below, so a field change must be made in both places to keep
            // the two paths giving equal rows. A null products collection leaves quote.products
            // unassigned.
            if (managerQuote.products != null)
            {
                List<InventoryRow> products = new List<InventoryRow>();
                foreach (CrmQuoteManager.InventoryRow managerInventoryRow in managerQuote.products)
                {
                    InventoryRow inventoryRow = new InventoryRow();
                    inventoryRow.accounting_id = managerInventoryRow.accounting_id;
                    inventoryRow.agreement_period = (managerInventoryRow.agreement_periodSpecified == false) ? null : (int?)managerInventoryRow.agreement_period;
                    if (managerInventoryRow.custom_fields != null)
                    {
                        List<CustomField> customFields = new List<CustomField>();
                        foreach (CrmQuoteManager.CustomField managerCustomField in managerInventoryRow.custom_fields)
                        {
                            CustomField customField = new CustomField();
                            customField.fieldlabel = managerCustomField.fieldlabel;
                            customField.fieldname = managerCustomField.fieldname;
                            customField.fieldvalue = managerCustomField.fieldvalue;
                            customFields.Add(customField);
                        }
                        inventoryRow.custom_fields = customFields;
                    }
                    inventoryRow.description = managerInventoryRow.description;
                    // Optional decimal values come back as float? under the same flag rule. A
                    // false flag with a stored 0 gives null, not 0, so an unsent discount stays
                    // distinguishable from a zero discount.
                    inventoryRow.discount_amount = (managerInventoryRow.discount_amountSpecified == false) ? null : (float?)managerInventoryRow.discount_amount;
                    inventoryRow.discount_percent = (managerInventoryRow.discount_percentSpecified == false) ? null : (float?)managerInventoryRow.discount_percent;
                    inventoryRow.lineitem_id = (managerInventoryRow.lineitem_idSpecified == false) ? null : (int?)managerInventoryRow.lineitem_id;
                    inventoryRow.product_code = managerInventoryRow.product_code;
                    inventoryRow.product_id = managerInventoryRow.product_id;
                    inventoryRow.product_name = managerInventoryRow.product_name;
                    inventoryRow.product_name2 = managerInventoryRow.product_name2;
                    inventoryRow.project_id = (managerInventoryRow.project_idSpecified == false) ? null : (int?)managerInventoryRow.project_id;
                    // qty and unit_price have no Specified flag and are taken exactly as the
                    // manager row holds them.
                    inventoryRow.qty = managerInventoryRow.qty;
                    inventoryRow.qty_real = (managerInventoryRow.qty_realSpecified == false) ? null : (float?)managerInventoryRow.qty_real;
                    inventoryRow.tax_percent = (managerInventoryRow.tax_percentSpecified == false) ? null : (float?)managerInventoryRow.tax_percent;
                    inventoryRow.unit_price = managerInventoryRow.unit_price;
                    inventoryRow.value_period = (managerInventoryRow.value_periodSpecified == false) ? null : (int?)managerInventoryRow.value_period;
                    products.Add(inventoryRow);
                }
                quote.products = products;
            }
            quote.quote_code_ext = managerQuote.quote_code_ext;
            quote.quote_no = managerQuote.quote_no;
            quote.sales_type = managerQuote.sales_type;
            quote.segment1 = managerQuote.segment1;
            quote.segment2 = managerQuote.segment2;
            quote.ship_city = managerQuote.ship_city;
            quote.ship_code = managerQuote.ship_code;
            quote.ship_country = managerQuote.ship_country;
            quote.ship_pobox = managerQuote.ship_pobox;
            quote.ship_state = managerQuote.ship_state;
            quote.ship_street = managerQuote.ship_street;
            quote.source = managerQuote.source;
            quote.stage = managerQuote.stage;
            quote.subject = managerQuote.subject;
            quote.terms_and_conditions = managerQuote.terms_and_conditions;
            quote.valid_till = managerQuote.valid_till;
            return quote;
        }
        /// <summary>
        /// Three-field copy for quote-level custom fields. The list overload below uses it, while
        /// Deserialize(Quote) performs the same copy inline.
        /// </summary>
        public static QuoteCustomField Deserialize(CrmQuoteManager.QuoteCustomField managerQuoteCustomField)
        {
            return new QuoteCustomField()
            {
                fieldlabel = managerQuoteCustomField.fieldlabel,
                fieldname = managerQuoteCustomField.fieldname,
                fieldvalue = managerQuoteCustomField.fieldvalue
            };
        }
        /// <summary>
        /// Converts each element in input order through the single-field overload. A null list
        /// throws at the foreach, and an empty one gives an empty list.
        /// </summary>
        public static List<QuoteCustomField> Deserialize(List<CrmQuoteManager.QuoteCustomField> managerQuoteCustomFields)
        {
            List<QuoteCustomField> customFields = new List<QuoteCustomField>();
            foreach (CrmQuoteManager.QuoteCustomField managerQuoteCustomField in managerQuoteCustomFields)
            {
                customFields.Add(Deserialize(managerQuoteCustomField));
            }
            return customFields;
        }  
        /// <summary>
        /// Standalone form of the per-row mapping used inside Deserialize(Quote). Optional ids and
        /// numbers become null when their Specified flag is false, and row custom fields become
        /// CustomField objects. A null custom_fields collection leaves that property unassigned.
        /// </summary>
        public static InventoryRow Deserialize(CrmQuoteManager.InventoryRow managerInventoryRow)
        {
            InventoryRow inventoryRow = new InventoryRow();
            inventoryRow.accounting_id = managerInventoryRow.accounting_id;
            inventoryRow.agreement_period = (managerInventoryRow.agreement_periodSpecified == false) ? null : (int?)managerInventoryRow.agreement_period;
            if (managerInventoryRow.custom_fields != null)
            {
                List<CustomField> customFields = new List<CustomField>();
                foreach (CrmQuoteManager.CustomField managerCustomField in managerInventoryRow.custom_fields)
                {
                    CustomField customField = new CustomField();
                    customField.fieldlabel = managerCustomField.fieldlabel;
                    customField.fieldname = managerCustomField.fieldname;
                    customField.fieldvalue = managerCustomField.fieldvalue;
                    customFields.Add(customField);
                }
                inventoryRow.custom_fields = customFields;
            }
            inventoryRow.description = managerInventoryRow.description;
            inventoryRow.discount_amount = (managerInventoryRow.discount_amountSpecified == false) ? null : (float?)managerInventoryRow.discount_amount;
            inventoryRow.discount_percent = (managerInventoryRow.discount_percentSpecified == false) ? null : (float?)managerInventoryRow.discount_percent;
            inventoryRow.lineitem_id = (managerInventoryRow.lineitem_idSpecified == false) ? null : (int?)managerInventoryRow.lineitem_id;
            inventoryRow.product_code = managerInventoryRow.product_code;
            inventoryRow.product_id = managerInventoryRow.product_id;
            inventoryRow.product_name = managerInventoryRow.product_name;
            inventoryRow.product_name2 = managerInventoryRow.product_name2;
            inventoryRow.project_id = (managerInventoryRow.project_idSpecified == false) ? null : (int?)managerInventoryRow.project_id;
            inventoryRow.qty = managerInventoryRow.qty;
            inventoryRow.qty_real = (managerInventoryRow.qty_realSpecified == false) ? null : (float?)managerInventoryRow.qty_real;
            inventoryRow.tax_percent = (managerInventoryRow.tax_percentSpecified == false) ? null : (float?)managerInventoryRow.tax_percent;
            inventoryRow.unit_price = managerInventoryRow.unit_price;
            inventoryRow.value_period = (managerInventoryRow.value_periodSpecified == false) ? null : (int?)managerInventoryRow.value_period;
            return inventoryRow;
        }
        /// <summary>
        /// One converted row per input row, in order, each through the single-row overload. A null
        /// list throws at the foreach.
        /// </summary>
        public static List<InventoryRow> Deserialize(List<CrmQuoteManager.InventoryRow> managerInventoryRows)
        {
            List<InventoryRow> inventoryRows = new List<InventoryRow>();
            foreach (CrmQuoteManager.InventoryRow managerInventoryRow in managerInventoryRows)
            {
                inventoryRows.Add(Deserialize(managerInventoryRow));
            }
            return inventoryRows;
        }   
        /// <summary>
        /// Plain copy of label, name and value. It serves as the element converter for the list
        /// overload, and product rows in Deserialize(Quote) inline the same mapping.
        /// </summary>
        public static CustomField Deserialize(CrmQuoteManager.CustomField managerCustomField)
        {
            return new CustomField()
            {
                fieldlabel = managerCustomField.fieldlabel,
                fieldname = managerCustomField.fieldname,
                fieldvalue = managerCustomField.fieldvalue
            };
        }
        /// <summary>
        /// One CustomField per input element, in input order. A null list throws at the foreach,
        /// and an empty list gives an empty result.
        /// </summary>
        public static List<CustomField> Deserialize(List<CrmQuoteManager.CustomField> managerCustomFields)
        {
            List<CustomField> customFields = new List<CustomField>();
            foreach (CrmQuoteManager.CustomField managerCustomField in managerCustomFields)
            {
                customFields.Add(Deserialize(managerCustomField));
            }
            return customFields;
        }    
        /// <summary>
        /// Each quote goes through the full Deserialize(Quote) mapping, so the nested rules for
        /// custom fields and product rows apply to every element.
        /// </summary>
        public static List<Quote> Deserialize(List<CrmQuoteManager.Quote> managerQuotes)
        {
            List<Quote> quotes = new List<Quote>();
            foreach (CrmQuoteManager.Quote managerQuote in managerQuotes)
            {
                quotes.Add(Deserialize(managerQuote));
            }
            return quotes;
        }
        /// <summary>
        /// Builds the manager receipt. Each nullable id is split into a value and a Specified flag:
        /// contact_id 42 gives contact_id 42 with contact_idSpecified true, and null gives 0 with
        /// false. On the way back, Deserialize reads the flag, not the 0, to decide whether the
        /// value was absent, so each value and its flag must always be set together. A null receipt
        /// throws on the first field read.
        /// </summary>
        public static void Serialize(Receipt receipt, out CrmReceiptManager.Receipt managerReceipt)
        {
            managerReceipt = new CrmReceiptManager.Receipt();
            managerReceipt.account_id = receipt.account_id;
            managerReceipt.billing_company_id = (receipt.billing_company_id == null) ? 0 : (int)receipt.billing_company_id;
            managerReceipt.billing_company_idSpecified = (receipt.billing_company_id == null) ? false : true;
            managerReceipt.contact_id = (receipt.contact_id == null) ? 0 : (int)receipt.contact_id;
            managerReceipt.contact_idSpecified = (receipt.contact_id == null) ? false : true;
            managerReceipt.contract2_id = (receipt.contract2_id == null) ? 0 : (int)receipt.contract2_id;
            managerReceipt.contract2_idSpecified = (receipt.contract2_id == null) ? false : true;
            managerReceipt.currency_id = receipt.currency_id;
            managerReceipt.end_customer_id = (receipt.end_customer_id == null) ? 0 : (int)receipt.end_customer_id;
            managerReceipt.end_customer_idSpecified = (receipt.end_customer_id == null) ? false : true;
            // id follows the same rule, so a receipt whose id is null goes out as 0 with
            // idSpecified false.
            managerReceipt.id = (receipt.id == null) ? 0 : (int)receipt.id;
            managerReceipt.idSpecified = (receipt.id == null) ? false : true;
            managerReceipt.invoice_id = (receipt.invoice_id == null) ? 0 : (int)receipt.invoice_id;
            managerReceipt.invoice_idSpecified = (receipt.invoice_id == null) ? false : true;
            managerReceipt.lead_id = (receipt.lead_id == null) ? 0 : (int)receipt.lead_id;
            managerReceipt.lead_idSpecified = (receipt.lead_id == null) ? false : true;
            managerReceipt.location_id = (receipt.location_id == null) ? 0 : (int)receipt.location_id;
            managerReceipt.location_idSpecified = (receipt.location_id == null) ? false : true;
            managerReceipt.payment_method = receipt.payment_method;
            managerReceipt.purchased_at = receipt.purchased_at;
            managerReceipt.receipt_date = receipt.receipt_date;
            managerReceipt.receipt_id_ext = receipt.receipt_id_ext;
            managerReceipt.receipt_no = receipt.receipt_no;
            managerReceipt.receipt_no_ext = receipt.receipt_no_ext;
            // Rows are mapped inline with the same rules as the ReceiptRow Serialize overload,
            // then converted to an array for the manager receipt's rows property. A null rows list
            // leaves managerReceipt.rows unassigned, and an empty list gives an empty array.
            if (receipt.rows != null)
            {
                List<CrmReceiptManager.ReceiptRow> managerReceiptRows = new List<CrmReceiptManager.ReceiptRow>();
                foreach (ReceiptRow row in receipt.rows)
                {
                    CrmReceiptManager.ReceiptRow managerReceiptRow = new CrmReceiptManager.ReceiptRow();
                    managerReceiptRow.description = row.description;
                    // Float values use the same scheme with 0f as the filler: a null
                    // discount_amount gives 0 with discount_amountSpecified false, and 2.5 gives
                    // 2.5 with true.
                    managerReceiptRow.discount_amount = (row.discount_amount == null) ? (float)0 : (float)row.discount_amount;    
                    managerReceiptRow.discount_amountSpecified = (row.discount_amount == null) ? false : true;
                    managerReceiptRow.discount_percent = (row.discount_percent == null) ? (float)0 : (float)row.discount_percent;
                    managerReceiptRow.discount_percentSpecified = (row.discount_percent == null) ? false : true;
                    managerReceiptRow.line_id = (row.line_id == null) ? 0 : (int)row.line_id;
                    managerReceiptRow.line_idSpecified = (row.line_id == null) ? false : true;
                    managerReceiptRow.product_id = row.product_id;
                    // product_id, quantity and unit_price have no flag and are copied unchanged.
                    managerReceiptRow.quantity = row.quantity;
                    managerReceiptRow.tax_percent = (row.tax_percent == null) ? (float)0 : (float)row.tax_percent;
                    managerReceiptRow.tax_percentSpecified = (row.tax_percent == null) ? false : true;
                    managerReceiptRow.unit_price = row.unit_price;
                    managerReceiptRows.Add(managerReceiptRow);
                }
                managerReceipt.rows = managerReceiptRows.ToArray();
            }
            managerReceipt.sales_location = receipt.sales_location;
        }
        /// <summary>
        /// Single-row conversion using the same null-to-0-plus-false rule as the inline loop in the
        /// receipt overload. A change to either mapping must be made in the other to keep them in
        /// step.
        /// </summary>
        public static void Serialize(ReceiptRow receiptRow, out CrmReceiptManager.ReceiptRow managerReceiptRow)
        {
            managerReceiptRow = new CrmReceiptManager.ReceiptRow();
            managerReceiptRow.description = receiptRow.description;
            managerReceiptRow.discount_amount = (receiptRow.discount_amount == null) ? (float)0 : (float)receiptRow.discount_amount;
            managerReceiptRow.discount_amountSpecified = (receiptRow.discount_amount == null) ? false : true;
            managerReceiptRow.discount_percent = (receiptRow.discount_percent == null) ? (float)0 : (float)receiptRow.discount_percent;
            managerReceiptRow.discount_percentSpecified = (receiptRow.discount_percent == null) ? false : true;
            managerReceiptRow.line_id = (receiptRow.line_id == null) ? 0 : (int)receiptRow.line_id;
            managerReceiptRow.line_idSpecified = (receiptRow.line_id == null) ? false : true;
            managerReceiptRow.product_id = receiptRow.product_id;
            managerReceiptRow.quantity = receiptRow.quantity;
            managerReceiptRow.tax_percent = (receiptRow.tax_percent == null) ? (float)0 : (float)receiptRow.tax_percent;
            managerReceiptRow.tax_percentSpecified = (receiptRow.tax_percent == null) ? false : true;
            managerReceiptRow.unit_price = receiptRow.unit_price;
        }
        /// <summary>
        /// One manager row per input row, in order. A null list throws at the foreach after the
        /// empty result list has already been assigned.
        /// </summary>
        public static void Serialize(List<ReceiptRow> receiptRows, out List<CrmReceiptManager.ReceiptRow> managerReceiptRows)
        {
            managerReceiptRows = new List<CrmReceiptManager.ReceiptRow>();
            foreach (ReceiptRow receiptRow in receiptRows)
            {
                CrmReceiptManager.ReceiptRow managerReceiptRow = null;
                Serialize(receiptRow, out managerReceiptRow);
                managerReceiptRows.Add(managerReceiptRow);
            }
        }
        /// <summary>
        /// Each receipt goes through the single-receipt Serialize, including its inline row
        /// conversion. A null list throws at the foreach.
        /// </summary>
        public static void Serialize(List<Receipt> receipts, out List<CrmReceiptManager.Receipt> managerReceipts)
        {
            managerReceipts = new List<CrmReceiptManager.Receipt>();
            foreach (Receipt receipt in receipts)
            {
                CrmReceiptManager.Receipt managerReceipt = null;
                Serialize(receipt, out managerReceipt);
                managerReceipts.Add(managerReceipt);
            }
        }    
        /// <summary>
        /// Reverses the receipt Serialize, with each Specified flag choosing between null and the
        /// stored value. Traced through both methods: id null goes out as 0/false and comes back as
        /// null, while id 0 goes out as 0/true and comes back as 0.
        /// </summary>
        public static Receipt Deserialize(CrmReceiptManager.Receipt managerReceipt)
        {
            Receipt receipt = new Receipt();
            receipt.account_id = managerReceipt.account_id;    
            receipt.billing_company_id = (managerReceipt.billing_company_idSpecified == false) ? null : (int?)managerReceipt.billing_company_id;
            receipt.contact_id = (managerReceipt.contact_idSpecified == false) ? null : (int?)managerReceipt.contact_id;
            receipt.contract2_id = (managerReceipt.contract2_idSpecified == false) ? null : (int?)managerReceipt.contract2_id;
            receipt.currency_id = managerReceipt.currency_id;
            receipt.end_customer_id = (managerReceipt.end_customer_idSpecified == false) ? null : (int?)managerReceipt.end_customer_id;
            receipt.id = (managerReceipt.idSpecified == false) ? null : (int?)managerReceipt.id;
            receipt.invoice_id = (managerReceipt.invoice_idSpecified == false) ? null : (int?)managerReceipt.invoice_id;
            receipt.lead_id = (managerReceipt.lead_idSpecified == false) ? null : (int?)managerReceipt.lead_id;
            receipt.location_id = (managerReceipt.location_idSpecified == false) ? null : (int?)managerReceipt.location_id;
            receipt.payment_method = managerReceipt.payment_method;
            receipt.purchased_at = managerReceipt.purchased_at;
            receipt.receipt_date = managerReceipt.receipt_date;
            receipt.receipt_id_ext = managerReceipt.receipt_id_ext;
            receipt.receipt_no = managerReceipt.receipt_no;
            receipt.receipt_no_ext = managerReceipt.receipt_no_ext;
            // Rows are rebuilt inline with the same mapping as the ReceiptRow Deserialize overload
            // and collected into a List. A null rows collection leaves receipt.rows unassigned.
            if (managerReceipt.rows != null)
            {
                List<ReceiptRow> receiptRows = new List<ReceiptRow>();
                foreach (CrmReceiptManager.ReceiptRow managerReceiptRow in managerReceipt.rows)
                {
                    ReceiptRow receiptRow = new ReceiptRow();
                    receiptRow.description = managerReceiptRow.description;
                    receiptRow.discount_amount = (managerReceiptRow.discount_amountSpecified == false) ? null : (float?)managerReceiptRow.discount_amount;
                    receiptRow.discount_percent = (managerReceiptRow.discount_percentSpecified == false) ? null : (float?)managerReceiptRow.discount_percent;
                    receiptRow.line_id = (managerReceiptRow.line_idSpecified == false) ? null : (int?)managerReceiptRow.line_id;
                    receiptRow.product_id = managerReceiptRow.product_id;
                    receiptRow.quantity = managerReceiptRow.quantity;
                    receiptRow.tax_percent = (managerReceiptRow.tax_percentSpecified == false) ? null : (float?)managerReceiptRow.tax_percent;
                    receiptRow.unit_price = managerReceiptRow.unit_price;
                    receiptRows.Add(receiptRow);
                }
                receipt.rows = receiptRows;
            }
            receipt.sales_location = managerReceipt.sales_location;
            return receipt;
        }
        /// <summary>
        /// Object-initialiser form of the row mapping. A false flag gives null for discount_amount,
        /// discount_percent, line_id and tax_percent, while the remaining fields are copied
        /// unchanged.
        /// </summary>
        public static ReceiptRow Deserialize(CrmReceiptManager.ReceiptRow managerReceiptRow)
        {
            return new ReceiptRow()
            {   
                description = managerReceiptRow.description,
                discount_amount = (managerReceiptRow.discount_amountSpecified == false) ? null : (float?)managerReceiptRow.discount_amount,
                discount_percent = (managerReceiptRow.discount_percentSpecified == false) ? null : (float?)managerReceiptRow.discount_percent,
                line_id = (managerReceiptRow.line_idSpecified == false) ? null : (int?)managerReceiptRow.line_id,
                product_id = managerReceiptRow.product_id,
                quantity = managerReceiptRow.quantity,
                tax_percent = (managerReceiptRow.tax_percentSpecified == false) ? null : (float?)managerReceiptRow.tax_percent,
                unit_price = managerReceiptRow.unit_price
            };
        }
        /// <summary>
        /// One local row per manager row, in order, each through the single-row overload. A null
        /// list throws at the foreach.
        /// </summary>
        public static List<ReceiptRow> Deserialize(List<CrmReceiptManager.ReceiptRow> managerReceiptRows)
        {
            List<ReceiptRow> receiptRows = new List<ReceiptRow>();
            foreach (CrmReceiptManager.ReceiptRow managerReceiptRow in managerReceiptRows)
            {
                receiptRows.Add(Deserialize(managerReceiptRow));
            }
            return receiptRows;
        }        
        /// <summary>
        /// Each receipt goes through the full Deserialize(Receipt), including its inline row
        /// conversion. An empty list gives an empty result.
        /// </summary>
        public static List<Receipt> Deserialize(List<CrmReceiptManager.Receipt> managerReceipts)
        {
            List<Receipt> receipts = new List<Receipt>();
            foreach (CrmReceiptManager.Receipt managerReceipt in managerReceipts)
            {
                receipts.Add(Deserialize(managerReceipt));
            }
            return receipts;
        }
    }
}
