/*
 * Converts values in both directions between this namespace's data objects and the
 * manager-namespace types: invoices, inventory rows, custom fields, Finvoice wrappers, search
 * criteria, leads and picklist values. Serialize builds a new manager object and hands it back
 * through an out parameter, while Deserialize returns a new data object. A nullable number on the
 * data side becomes a plain number plus a companion Specified flag on the manager side. Null
 * becomes 0 with the flag false, and a false flag turns back into null. Every list overload loops
 * over its single-item overload in input order, and no method keeps state between calls.
 */
using System.Collections.Generic;
using System.Linq;
using DorreNex.priroto.CrmInvoiceManager;
using DorreNex.priroto.CrmLeadManager;

namespace DorreNex.priroto.DataObjects
{
    public static partial class CrmConvert
    {
        /// <summary>
        /// Maps one data-side inventory row onto a new manager row. Members without a companion
        /// flag are assigned as they are. Each nullable number is split into a value and its
        /// Specified flag. Custom fields are copied into new manager objects rather than shared.
        /// </summary>
        public static void Serialize(InventoryRow inventoryRow, out DorreNex.priroto.CrmInvoiceManager.InventoryRow managerInventoryRow)
        {
            managerInventoryRow = new DorreNex.priroto.CrmInvoiceManager.InventoryRow();
            // accounting_id has no companion flag, so it is assigned unchanged.
            managerInventoryRow.accounting_id = inventoryRow.accounting_id;
            // The out object is created before any input is read. A null inventoryRow
            // therefore throws on the first read, and the caller gets no result.
            managerInventoryRow.agreement_period = inventoryRow.agreement_period == null ? 0 : inventoryRow.agreement_period.Value;
            // The flag expression reduces to agreement_period != null: null yields 0 and then
            // false, and any value yields 1 and then true. For example, null gives
            // agreement_period 0 with the flag false, and 12 gives 12 with the flag true. The flag
            // is the only way the receiving side can tell a real 0 from an absent value, because
            // both leave the number at 0.
            managerInventoryRow.agreement_periodSpecified = (inventoryRow.agreement_period == null ? 0 : 1) == 0 ? false : true;
            // When custom_fields is null, the manager row's custom_fields is never assigned and
            // keeps whatever a new manager object starts with. An empty list still produces an
            // empty array, so "no list" and "empty list" stay distinct.
            if (inventoryRow.custom_fields != null)
            {
                List<DorreNex.priroto.CrmInvoiceManager.CustomField> tmpCustom_fields = new List<DorreNex.priroto.CrmInvoiceManager.CustomField>();
                // The loop copies each field in list order. It repeats the mapping of the single
                // CustomField Serialize overload instead of calling it, so a member added to one
                // must be added to the other. A null element throws on its first member read.
                foreach (CustomField tmpCustom_fieldsRow in inventoryRow.custom_fields)
                {
                    DorreNex.priroto.CrmInvoiceManager.CustomField tmpCRMCustom_fields = new DorreNex.priroto.CrmInvoiceManager.CustomField();
                    tmpCRMCustom_fields.fieldlabel = tmpCustom_fieldsRow.fieldlabel;
                    tmpCRMCustom_fields.fieldname = tmpCustom_fieldsRow.fieldname;
                    tmpCRMCustom_fields.fieldvalue = tmpCustom_fieldsRow.fieldvalue;
                    tmpCustom_fields.Add(tmpCRMCustom_fields);
                }
                // The manager row stores custom fields as an array, so the collected list is
                // converted once, after every field has been copied.
                managerInventoryRow.custom_fields = tmpCustom_fields.ToArray();
            }
            managerInventoryRow.description = inventoryRow.description;
            // The nullable value is cast to float before assignment, and the same cast is used for
            // discount_percent, qty_real and tax_percent. Null becomes 0 with
            // discount_amountSpecified false, following the same pattern as agreement_period.
            managerInventoryRow.discount_amount = inventoryRow.discount_amount == null ? 0 : (float) inventoryRow.discount_amount.Value;
            managerInventoryRow.discount_amountSpecified = (inventoryRow.discount_amount == null ? 0 : 1) == 0 ? false : true;
            managerInventoryRow.discount_percent = inventoryRow.discount_percent == null ? 0 : (float) inventoryRow.discount_percent.Value;
            managerInventoryRow.discount_percentSpecified = (inventoryRow.discount_percent == null ? 0 : 1) == 0 ? false : true;
            // A null lineitem_id becomes 0 with lineitem_idSpecified false. Deserialize turns that
            // pair back into null.
            managerInventoryRow.lineitem_id = inventoryRow.lineitem_id == null ? 0 : inventoryRow.lineitem_id.Value;
            managerInventoryRow.lineitem_idSpecified = (inventoryRow.lineitem_id == null ? 0 : 1) == 0 ? false : true;
            managerInventoryRow.product_code = inventoryRow.product_code;
            // product_id is copied directly, while project_id a few lines below goes through the
            // value-and-flag pattern.
            managerInventoryRow.product_id = inventoryRow.product_id;
            managerInventoryRow.product_name = inventoryRow.product_name;
            managerInventoryRow.product_name2 = inventoryRow.product_name2;
            managerInventoryRow.project_id = inventoryRow.project_id == null ? 0 : inventoryRow.project_id.Value;
            managerInventoryRow.project_idSpecified = (inventoryRow.project_id == null ? 0 : 1) == 0 ? false : true;
            // qty and unit_price carry no Specified flag and are copied as they are, unlike
            // qty_real, which is nullable and flagged.
            managerInventoryRow.qty = inventoryRow.qty;
            managerInventoryRow.qty_real = inventoryRow.qty_real == null ? 0 : (float) inventoryRow.qty_real.Value;
            managerInventoryRow.qty_realSpecified = (inventoryRow.qty_real == null ? 0 : 1) == 0 ? false : true;
            managerInventoryRow.tax_percent = inventoryRow.tax_percent == null ? 0: (float) inventoryRow.tax_percent.Value;
            managerInventoryRow.tax_percentSpecified = (inventoryRow.tax_percent == null ? 0 : 1) == 0 ? false : true;
            managerInventoryRow.unit_price = inventoryRow.unit_price;
            // value_period is the last flagged member: null gives 0 with value_periodSpecified
            // false, and 3 gives 3 with the flag true.
            managerInventoryRow.value_period = inventoryRow.value_period == null ? 0 : inventoryRow.value_period.Value;
            managerInventoryRow.value_periodSpecified = (inventoryRow.value_period == null ? 0 : 1) == 0 ? false : true;
        }

        /// <summary>
        /// Builds a new list with one manager row per input row, in the same order. Two inputs give
        /// two outputs, and an empty list gives an empty list.
        /// </summary>
        public static void Serialize(List<InventoryRow> inventoryRows, out List<DorreNex.priroto.CrmInvoiceManager.InventoryRow> managerInventoryRows)
        {
            managerInventoryRows = new List<DorreNex.priroto.CrmInvoiceManager.InventoryRow>();
            // A null list makes this foreach throw a NullReferenceException. A null element fails
            // inside the single-row overload on its first member read.
            foreach(InventoryRow inventoryRow in inventoryRows)
            {
                DorreNex.priroto.CrmInvoiceManager.InventoryRow tmpManagerInventoryRows = null;
                // Each row goes through the single-row overload, so a list conversion applies
                // exactly the same nullable and custom-field handling as a single conversion.
                Serialize(inventoryRow, out tmpManagerInventoryRows);
                managerInventoryRows.Add(tmpManagerInventoryRows);
            }
        }

        /// <summary>
        /// Copies label, name and value into a new manager custom field. Nothing is checked or
        /// altered on the way.
        /// </summary>
        public static void Serialize(CustomField customField, out DorreNex.priroto.CrmInvoiceManager.CustomField managerCustomField)
        {
            managerCustomField = new DorreNex.priroto.CrmInvoiceManager.CustomField();
            managerCustomField.fieldlabel = customField.fieldlabel;
            managerCustomField.fieldname = customField.fieldname;
            managerCustomField.fieldvalue = customField.fieldvalue;
        }

        /// <summary>
        /// Produces one manager custom field per input, in order. A null list throws from the
        /// foreach.
        /// </summary>
        public static void Serialize(List<CustomField> customFields, out List<DorreNex.priroto.CrmInvoiceManager.CustomField> managerCustomFields)
        {
            managerCustomFields = new List<DorreNex.priroto.CrmInvoiceManager.CustomField>();
            foreach(CustomField customField in customFields)
            {
                DorreNex.priroto.CrmInvoiceManager.CustomField tmpManagerCustomFields = null;
                Serialize(customField, out tmpManagerCustomFields);
                managerCustomFields.Add(tmpManagerCustomFields);
            }
        }

        /// <summary>
        /// Hands each invoice to the single-invoice Serialize overload of CrmConvert and collects
        /// the results in input order. A null list throws from the foreach.
        /// </summary>
        public static void Serialize(List<Invoice> invoices, out List<DorreNex.priroto.CrmInvoiceManager.Invoice> managerInvoices)
        {
            managerInvoices = new List<DorreNex.priroto.CrmInvoiceManager.Invoice>();
            foreach(Invoice invoice in invoices)
            {
                DorreNex.priroto.CrmInvoiceManager.Invoice tmpManagerInvoices = null;
                Serialize(invoice, out tmpManagerInvoices);
                managerInvoices.Add(tmpManagerInvoices);
            }
        }

        /// <summary>
        /// Builds a new data-side invoice from a manager invoice. Members without a flag are copied
        /// unchanged. Each Specified flag chooses between null and the manager value:
        /// contact_idSpecified false with contact_id 0 gives null, and true with 0 gives 0. Product
        /// rows are converted inline rather than through Deserialize(InventoryRow).
        /// </summary>
        public static Invoice Deserialize(DorreNex.priroto.CrmInvoiceManager.Invoice managerInvoice)
        {
            Invoice invoice = new Invoice();
            invoice.account_code = managerInvoice.account_code;
            invoice.account_code_ext = managerInvoice.account_code_ext;
            invoice.account_id = managerInvoice.account_id;
            invoice.account_no = managerInvoice.account_no;
            invoice.bill_city = managerInvoice.bill_city;
            invoice.bill_code = managerInvoice.bill_code;
            invoice.bill_country = managerInvoice.bill_country;
            invoice.bill_pobox = managerInvoice.bill_pobox;
            invoice.bill_state = managerInvoice.bill_state;
            invoice.bill_street = managerInvoice.bill_street;
            // The (int?) cast gives both branches of the conditional the type int?, so the
            // expression can produce null when the flag is false.
            invoice.billing_company_id = !managerInvoice.billing_company_idSpecified ? (int?)null : managerInvoice.billing_company_id;
            invoice.contact_code_ext = managerInvoice.contact_code_ext;
            invoice.contact_id = !managerInvoice.contact_idSpecified ? (int?)null : managerInvoice.contact_id;
            invoice.currency_id = managerInvoice.currency_id;
            invoice.description = managerInvoice.description;
            invoice.due_date = managerInvoice.due_date;
            invoice.end_customer_id = !managerInvoice.end_customer_idSpecified ? (int?)null : managerInvoice.end_customer_id;
            invoice.id = managerInvoice.id;
            invoice.invoice_date = managerInvoice.invoice_date;
            invoice.invoice_no = managerInvoice.invoice_no;
            invoice.invoice_number_ext = managerInvoice.invoice_number_ext;
            // notice_time and payment_term follow the same rule. With notice_timeSpecified false,
            // whatever number sits in notice_time is discarded in favour of null.
            invoice.notice_time = !managerInvoice.notice_timeSpecified ? (int?)null : managerInvoice.notice_time;
            invoice.payment_term = !managerInvoice.payment_termSpecified ? (int?)null : managerInvoice.payment_term;
            // penalty_interest uses float? instead of int?, but the flag rule is the same.
            invoice.penalty_interest = !managerInvoice.penalty_interestSpecified ? (float?)null : managerInvoice.penalty_interest;
            // A null products array leaves invoice.products unassigned, while an empty array
            // yields an empty list, so the two cases stay distinguishable.
            if (managerInvoice.products != null)
            {
                List<InventoryRow> products = new List<InventoryRow>();
                // Each manager row is mapped with the same rules as Deserialize(InventoryRow)
                // further down. The two copies must be kept in step when a member is added or its
                // flag handling changes.
                foreach (DorreNex.priroto.CrmInvoiceManager.InventoryRow managerInventoryRow in managerInvoice.products)
                {
                    InventoryRow inventoryRow = new InventoryRow();
                    inventoryRow.accounting_id = managerInventoryRow.accounting_id;
                    inventoryRow.agreement_period = !managerInventoryRow.agreement_periodSpecified ? (int?)null : managerInventoryRow.agreement_period;
                    // A null custom_fields array leaves the row's custom_fields unassigned. An
                    // empty array gives an empty list.
                    if (managerInventoryRow.custom_fields != null)
                    {
                        List<CustomField> custom_fields = new List<CustomField>();
                        foreach (DorreNex.priroto.CrmInvoiceManager.CustomField managerCustom_fieldsRow in managerInventoryRow.custom_fields)
                        {
                            CustomField tmpCustom_fields = new CustomField();
                            tmpCustom_fields.fieldlabel = managerCustom_fieldsRow.fieldlabel;
                            tmpCustom_fields.fieldname = managerCustom_fieldsRow.fieldname;
                            tmpCustom_fields.fieldvalue = managerCustom_fieldsRow.fieldvalue;
                            custom_fields.Add(tmpCustom_fields);
                        }
                        inventoryRow.custom_fields = custom_fields;
                    }
                    inventoryRow.description = managerInventoryRow.description;
                    // The float discounts become null when their flags are false, so a specified
                    // discount of 0 survives as 0 and an unspecified one as null.
                    inventoryRow.discount_amount = !managerInventoryRow.discount_amountSpecified ? (float?)null : managerInventoryRow.discount_amount;
                    inventoryRow.discount_percent = !managerInventoryRow.discount_percentSpecified ? (float?)null : managerInventoryRow.discount_percent;
                    inventoryRow.lineitem_id = !managerInventoryRow.lineitem_idSpecified ? (int?)null : managerInventoryRow.lineitem_id;
                    inventoryRow.product_code = managerInventoryRow.product_code;
                    inventoryRow.product_id = managerInventoryRow.product_id;
                    inventoryRow.product_name = managerInventoryRow.product_name;
                    inventoryRow.product_name2 = managerInventoryRow.product_name2;
                    inventoryRow.project_id = !managerInventoryRow.project_idSpecified ? (int?)null : managerInventoryRow.project_id;
                    // qty and unit_price have no flag and are copied as they are, so they are
                    // never null-mapped.
                    inventoryRow.qty = managerInventoryRow.qty;
                    inventoryRow.qty_real = !managerInventoryRow.qty_realSpecified ? (float?)null : managerInventoryRow.qty_real;
                    inventoryRow.tax_percent = !managerInventoryRow.tax_percentSpecified ? (float?)null : managerInventoryRow.tax_percent;
                    inventoryRow.unit_price = managerInventoryRow.unit_price;
                    inventoryRow.value_period = !managerInventoryRow.value_periodSpecified ? (int?)null : managerInventoryRow.value_period;
                    products.Add(inventoryRow);
                }
                // The products list is attached only after every row has been converted.
                invoice.products = products;
            }
            // The reference, shipping, status and ownership members carry no flag and are copied
            // as they are.
            invoice.reference_number = managerInvoice.reference_number;
            invoice.ship_city = managerInvoice.ship_city;
            invoice.ship_code = managerInvoice.ship_code;
            invoice.ship_country = managerInvoice.ship_country;
            invoice.ship_pobox = managerInvoice.ship_pobox;
            invoice.ship_state = managerInvoice.ship_state;
            invoice.ship_street = managerInvoice.ship_street;
            invoice.status = managerInvoice.status;
            invoice.subject = managerInvoice.subject;
            invoice.user_id = managerInvoice.user_id;
            invoice.your_reference = managerInvoice.your_reference;
            return invoice;
        }

        /// <summary>
        /// Reverses Serialize(InventoryRow) for a single row: each false Specified flag yields
        /// null, and each true one yields the stored number. In a round trip, agreement_period null
        /// becomes (0, false) and then null again, while 0 becomes (0, true) and then 0 again.
        /// </summary>
        public static InventoryRow Deserialize(DorreNex.priroto.CrmInvoiceManager.InventoryRow managerInventoryRow)
        {
            InventoryRow inventoryRow = new InventoryRow();
            inventoryRow.accounting_id = managerInventoryRow.accounting_id;
            inventoryRow.agreement_period = !managerInventoryRow.agreement_periodSpecified ? (int?)null : managerInventoryRow.agreement_period;
            // Null custom fields leave the data row's custom_fields unassigned. An empty array
            // gives an empty list.
            if (managerInventoryRow.custom_fields != null)
            {
                List<CustomField> custom_fields = new List<CustomField>();
                // Each manager custom field is copied into a new data object in array order, so no
                // manager instance is shared with the result.
                foreach (DorreNex.priroto.CrmInvoiceManager.CustomField managerCustom_fieldsRow in managerInventoryRow.custom_fields)
                {
                    CustomField tmpCustom_fields = new CustomField();
                    tmpCustom_fields.fieldlabel = managerCustom_fieldsRow.fieldlabel;
                    tmpCustom_fields.fieldname = managerCustom_fieldsRow.fieldname;
                    tmpCustom_fields.fieldvalue = managerCustom_fieldsRow.fieldvalue;
                    custom_fields.Add(tmpCustom_fields);
                }
                inventoryRow.custom_fields = custom_fields;
            }
            inventoryRow.description = managerInventoryRow.description;
            inventoryRow.discount_amount = !managerInventoryRow.discount_amountSpecified ? (float?)null : managerInventoryRow.discount_amount;
            inventoryRow.discount_percent = !managerInventoryRow.discount_percentSpecified ? (float?)null : managerInventoryRow.discount_percent;
            inventoryRow.lineitem_id = !managerInventoryRow.lineitem_idSpecified ? (int?)null : managerInventoryRow.lineitem_id;
            inventoryRow.product_code = managerInventoryRow.product_code;
            inventoryRow.product_id = managerInventoryRow.product_id;
            inventoryRow.product_name = managerInventoryRow.product_name;
            inventoryRow.product_name2 = managerInventoryRow.product_name2;
            inventoryRow.project_id = !managerInventoryRow.project_idSpecified ? (int?)null : managerInventoryRow.project_id;
            inventoryRow.qty = managerInventoryRow.qty;
            inventoryRow.qty_real = !managerInventoryRow.qty_realSpecified ? (float?)null : managerInventoryRow.qty_real;
            inventoryRow.tax_percent = !managerInventoryRow.tax_percentSpecified ? (float?)null : managerInventoryRow.tax_percent;
            inventoryRow.unit_price = managerInventoryRow.unit_price;
            inventoryRow.value_period = !managerInventoryRow.value_periodSpecified ? (int?)null : managerInventoryRow.value_period;
            return inventoryRow;
        }

        /// <summary>
        /// Returns a new list with one converted row per input row, in the same order. A null list
        /// throws from the foreach, and a null element throws inside Deserialize(InventoryRow).
        /// </summary>
        public static List<InventoryRow> Deserialize(List<DorreNex.priroto.CrmInvoiceManager.InventoryRow> managerInventoryRows)
        {
            List<InventoryRow> inventoryRows = new List<InventoryRow>();
            foreach(DorreNex.priroto.CrmInvoiceManager.InventoryRow managerInventoryRow in managerInventoryRows)
            {
                // The class name qualifies the call, but it resolves to the single-row overload
                // within this same class.
                inventoryRows.Add(CrmConvert.Deserialize(managerInventoryRow));
            }
            return inventoryRows;
        }

        /// <summary>
        /// Creates a new data-side custom field with label, name and value copied from the manager
        /// object.
        /// </summary>
        public static CustomField Deserialize(DorreNex.priroto.CrmInvoiceManager.CustomField managerCustomField)
        {
            return new CustomField()
            {
                fieldlabel = managerCustomField.fieldlabel,
                fieldname = managerCustomField.fieldname,
                fieldvalue = managerCustomField.fieldvalue
            };
        }

        /// <summary>
        /// Converts each manager custom field in order. An empty list returns an empty list, and a
        /// null list throws.
        /// </summary>
        public static List<CustomField> Deserialize(List<DorreNex.priroto.CrmInvoiceManager.CustomField> managerCustomFields)
        {
            List<CustomField> customFields = new List<CustomField>();
            foreach(DorreNex.priroto.CrmInvoiceManager.CustomField managerCustomField in managerCustomFields)
            {
                customFields.Add(CrmConvert.Deserialize(managerCustomField));
            }
            return customFields;
        }

        /// <summary>
        /// Converts each manager invoice through Deserialize(Invoice), keeping the input order and
        /// count.
        /// </summary>
        public static List<Invoice> Deserialize(List<DorreNex.priroto.CrmInvoiceManager.Invoice> managerInvoices)
        {
            List<Invoice> invoices = new List<Invoice>();
            foreach(DorreNex.priroto.CrmInvoiceManager.Invoice managerInvoice in managerInvoices)
            {
                invoices.Add(CrmConvert.Deserialize(managerInvoice));
            }
            return invoices;
        }

        /// <summary>
        /// Copies id and xml into a new manager wrapper. The xml is passed through as it stands,
        /// without being parsed or checked.
        /// </summary>
        public static void Serialize(FinvoiceWrap finvoiceWrap, out DorreNex.priroto.CrmInvoiceManager.FinvoiceWrap managerFinvoiceWrap)
        {
            managerFinvoiceWrap = new DorreNex.priroto.CrmInvoiceManager.FinvoiceWrap();
            managerFinvoiceWrap.id = finvoiceWrap.id;
            managerFinvoiceWrap.xml = finvoiceWrap.xml;
        }

        /// <summary>
        /// Wraps each item through the single-item overload, in order. A null list throws from the
        /// foreach.
        /// </summary>
        public static void Serialize(List<FinvoiceWrap> finvoiceWraps, out List<DorreNex.priroto.CrmInvoiceManager.FinvoiceWrap> managerFinvoiceWraps)
        {
            managerFinvoiceWraps = new List<DorreNex.priroto.CrmInvoiceManager.FinvoiceWrap>();
            foreach(FinvoiceWrap finvoiceWrap in finvoiceWraps)
            {
                DorreNex.priroto.CrmInvoiceManager.FinvoiceWrap tmpManagerFinvoiceWraps = null;
                CrmConvert.Serialize(finvoiceWrap, out tmpManagerFinvoiceWraps);
                managerFinvoiceWraps.Add(tmpManagerFinvoiceWraps);
            }
        }

        /// <summary>
        /// Returns a new data-side wrapper holding the manager object's id and xml.
        /// </summary>
        public static FinvoiceWrap Deserialize(DorreNex.priroto.CrmInvoiceManager.FinvoiceWrap managerFinvoiceWrap)
        {
            return new FinvoiceWrap()
            {
                id = managerFinvoiceWrap.id,
                xml = managerFinvoiceWrap.xml
            };
        }

        /// <summary>
        /// One data wrapper per manager wrapper, in input order.
        /// </summary>
        public static List<FinvoiceWrap> Deserialize(List<DorreNex.priroto.CrmInvoiceManager.FinvoiceWrap> managerFinvoiceWraps)
        {
            List<FinvoiceWrap> finvoiceWraps = new List<FinvoiceWrap>();
            foreach(DorreNex.priroto.CrmInvoiceManager.FinvoiceWrap managerFinvoiceWrap in managerFinvoiceWraps)
            {
                finvoiceWraps.Add(CrmConvert.Deserialize(managerFinvoiceWrap));
            }
            return finvoiceWraps;
        }

        /// <summary>
        /// All four members are copied directly, without Specified flags. LeadSearchCriteria
        /// further down, by contrast, treats limit and offset as nullable and flagged.
        /// </summary>
        public static void Serialize(InvoiceSearchCriteria invoiceSearchCriteria, out DorreNex.priroto.CrmInvoiceManager.InvoiceSearchCriteria managerInvoiceSearchCriteria)
        {
            managerInvoiceSearchCriteria = new DorreNex.priroto.CrmInvoiceManager.InvoiceSearchCriteria();
            managerInvoiceSearchCriteria.field = invoiceSearchCriteria.field;
            managerInvoiceSearchCriteria.limit = invoiceSearchCriteria.limit;
            managerInvoiceSearchCriteria.offset = invoiceSearchCriteria.offset;
            managerInvoiceSearchCriteria.value = invoiceSearchCriteria.value;
        }

        /// <summary>
        /// Converts each criterion in order, so the output keeps the input sequence.
        /// </summary>
        public static void Serialize(List<InvoiceSearchCriteria> invoiceSearchCriterias, out List<DorreNex.priroto.CrmInvoiceManager.InvoiceSearchCriteria> managerInvoiceSearchCriterias)
        {
            managerInvoiceSearchCriterias = new List<DorreNex.priroto.CrmInvoiceManager.InvoiceSearchCriteria>();
            foreach(InvoiceSearchCriteria invoiceSearchCriteria in invoiceSearchCriterias)
            {
                DorreNex.priroto.CrmInvoiceManager.InvoiceSearchCriteria tmpManagerInvoiceSearchCriterias = null;
                Serialize(invoiceSearchCriteria, out tmpManagerInvoiceSearchCriterias);
                managerInvoiceSearchCriterias.Add(tmpManagerInvoiceSearchCriterias);
            }
        }

        /// <summary>
        /// Copies field, limit, offset and value straight back, again with no null mapping.
        /// </summary>
        public static InvoiceSearchCriteria Deserialize(DorreNex.priroto.CrmInvoiceManager.InvoiceSearchCriteria managerInvoiceSearchCriteria)
        {
            return new InvoiceSearchCriteria()
            {
                field = managerInvoiceSearchCriteria.field,
                limit = managerInvoiceSearchCriteria.limit,
                offset = managerInvoiceSearchCriteria.offset,
                value = managerInvoiceSearchCriteria.value
            };
        }

        /// <summary>
        /// One data-side criterion per manager criterion, in input order. A null list throws.
        /// </summary>
        public static List<InvoiceSearchCriteria> Deserialize(List<DorreNex.priroto.CrmInvoiceManager.InvoiceSearchCriteria> managerInvoiceSearchCriterias)
        {
            List<InvoiceSearchCriteria> invoiceSearchCriterias = new List<InvoiceSearchCriteria>();
            foreach(DorreNex.priroto.CrmInvoiceManager.InvoiceSearchCriteria managerInvoiceSearchCriteria in managerInvoiceSearchCriterias)
            {
                invoiceSearchCriterias.Add(CrmConvert.Deserialize(managerInvoiceSearchCriteria));
            }
            return invoiceSearchCriterias;
        }

        /// <summary>
        /// Maps a data-side lead onto a new manager lead. Only noofemployees and user_id go through
        /// the value-and-flag pattern, and every other member is assigned unchanged.
        /// </summary>
        public static void Serialize(Lead lead, out DorreNex.priroto.CrmLeadManager.Lead managerLead)
        {
            managerLead = new DorreNex.priroto.CrmLeadManager.Lead();
            managerLead.billing_city = lead.billing_city;
            managerLead.billing_code = lead.billing_code;
            managerLead.billing_country = lead.billing_country;
            managerLead.billing_pobox = lead.billing_pobox;
            managerLead.billing_state = lead.billing_state;
            managerLead.billing_street = lead.billing_street;
            managerLead.campaign = lead.campaign;
            managerLead.company = lead.company;
            managerLead.description = lead.description;
            managerLead.designation = lead.designation;
            managerLead.email = lead.email;
            // emailoptout is copied directly, with no flag.
            managerLead.emailoptout = lead.emailoptout;
            managerLead.fax = lead.fax;
            managerLead.firstname = lead.firstname;
            managerLead.id = lead.id;
            managerLead.industry = lead.industry;
            managerLead.lastname = lead.lastname;
            managerLead.lead_code = lead.lead_code;
            managerLead.lead_code_ext = lead.lead_code_ext;
            managerLead.lead_no = lead.lead_no;
            managerLead.leadsource = lead.leadsource;
            managerLead.leadstatus = lead.leadstatus;
            managerLead.mobile = lead.mobile;
            // A null noofemployees becomes 0 with noofemployeesSpecified false, and 25 becomes 25
            // with the flag true. user_id below follows the same rule.
            managerLead.noofemployees = lead.noofemployees == null ? 0 : lead.noofemployees.Value;
            managerLead.noofemployeesSpecified = (lead.noofemployees == null ? 0 : 1) == 0 ? false : true;
            managerLead.phone = lead.phone;
            managerLead.rating = lead.rating;
            managerLead.salutation = lead.salutation;
            managerLead.user_id = lead.user_id == null ? 0 : lead.user_id.Value;
            managerLead.user_idSpecified = (lead.user_id == null ? 0 : 1) == 0 ? false : true;
        }

        /// <summary>
        /// Converts each lead through the single-lead overload, in order. A null list throws from
        /// the foreach.
        /// </summary>
        public static void Serialize(List<Lead> leads, out List<DorreNex.priroto.CrmLeadManager.Lead> managerLeads)
        {
            managerLeads = new List<DorreNex.priroto.CrmLeadManager.Lead>();
            foreach(Lead lead in leads)
            {
                DorreNex.priroto.CrmLeadManager.Lead tmpManagerLeads = null;
                Serialize(lead, out tmpManagerLeads);
                managerLeads.Add(tmpManagerLeads);
            }
        }

        /// <summary>
        /// Rebuilds a data-side lead in one object initializer. noofemployees and user_id become
        /// null when their Specified flags are false, and every other member is copied unchanged.
        /// </summary>
        public static Lead Deserialize(DorreNex.priroto.CrmLeadManager.Lead managerLead)
        {
            Lead lead = new Lead()
            {
                billing_city = managerLead.billing_city,
                billing_code = managerLead.billing_code,
                billing_country = managerLead.billing_country,
                billing_pobox = managerLead.billing_pobox,
                billing_state = managerLead.billing_state,
                billing_street = managerLead.billing_street,
                campaign = managerLead.campaign,
                company = managerLead.company,
                description = managerLead.description,
                designation = managerLead.designation,
                email = managerLead.email,
                emailoptout = managerLead.emailoptout,
                fax = managerLead.fax,
                firstname = managerLead.firstname,
                id = managerLead.id,
                industry = managerLead.industry,
                lastname = managerLead.lastname,
                lead_code = managerLead.lead_code,
                lead_code_ext = managerLead.lead_code_ext,
                lead_no = managerLead.lead_no,
                leadsource = managerLead.leadsource,
                leadstatus = managerLead.leadstatus,
                mobile = managerLead.mobile,
                noofemployees = !managerLead.noofemployeesSpecified ? (int?)null : managerLead.noofemployees,
                phone = managerLead.phone,
                rating = managerLead.rating,
                salutation = managerLead.salutation,
                user_id = !managerLead.user_idSpecified ? (int?)null : managerLead.user_id
            };
            return lead;
        }

        /// <summary>
        /// One data-side lead per manager lead, in input order.
        /// </summary>
        public static List<Lead> Deserialize(List<DorreNex.priroto.CrmLeadManager.Lead> managerLeads)
        {
            List<Lead> leads = new List<Lead>();
            foreach(DorreNex.priroto.CrmLeadManager.Lead managerLead in managerLeads)
            {
                leads.Add(CrmConvert.Deserialize(managerLead));
            }
            return leads;
        }

        /// <summary>
        /// Copies label, name and value into a new manager lead custom field, mirroring the invoice
        /// custom-field mapping.
        /// </summary>
        public static void Serialize(LeadCustomField leadCustomField, out DorreNex.priroto.CrmLeadManager.LeadCustomField managerLeadCustomField)
        {
            managerLeadCustomField = new DorreNex.priroto.CrmLeadManager.LeadCustomField();
            managerLeadCustomField.fieldlabel = leadCustomField.fieldlabel;
            managerLeadCustomField.fieldname = leadCustomField.fieldname;
            managerLeadCustomField.fieldvalue = leadCustomField.fieldvalue;
        }

        /// <summary>
        /// Converts each lead custom field in order. A null list throws.
        /// </summary>
        public static void Serialize(List<LeadCustomField> leadCustomFields, out List<DorreNex.priroto.CrmLeadManager.LeadCustomField> managerLeadCustomFields)
        {
            managerLeadCustomFields = new List<DorreNex.priroto.CrmLeadManager.LeadCustomField>();
            foreach(LeadCustomField leadCustomField in leadCustomFields)
            {
                DorreNex.priroto.CrmLeadManager.LeadCustomField tmpManagerLeadCustomFields = null;
                Serialize(leadCustomField, out tmpManagerLeadCustomFields);
                managerLeadCustomFields.Add(tmpManagerLeadCustomFields);
            }
        }

        /// <summary>
        /// Returns a new data-side lead custom field with the same three members.
        /// </summary>
        public static LeadCustomField Deserialize(DorreNex.priroto.CrmLeadManager.LeadCustomField managerLeadCustomField)
        {
            return new LeadCustomField()
            {
                fieldlabel = managerLeadCustomField.fieldlabel,
                fieldname = managerLeadCustomField.fieldname,
                fieldvalue = managerLeadCustomField.fieldvalue
            };
        }

        /// <summary>
        /// One data-side field per manager field, in input order.
        /// </summary>
        public static List<LeadCustomField> Deserialize(List<DorreNex.priroto.CrmLeadManager.LeadCustomField> managerLeadCustomFields)
        {
            List<LeadCustomField> leadCustomFields = new List<LeadCustomField>();
            foreach(DorreNex.priroto.CrmLeadManager.LeadCustomField managerLeadCustomField in managerLeadCustomFields)
            {
                leadCustomFields.Add(CrmConvert.Deserialize(managerLeadCustomField));
            }
            return leadCustomFields;
        }

        /// <summary>
        /// limit and offset are nullable on the data side, so each becomes a number plus a flag. A
        /// null limit gives 0 with limitSpecified false, and 50 gives 50 with the flag true.
        /// </summary>
        public static void Serialize(LeadSearchCriteria leadSearchCriteria, out DorreNex.priroto.CrmLeadManager.LeadSearchCriteria managerLeadSearchCriteria)
        {
            managerLeadSearchCriteria = new DorreNex.priroto.CrmLeadManager.LeadSearchCriteria();
            managerLeadSearchCriteria.field = leadSearchCriteria.field;
            managerLeadSearchCriteria.limit = leadSearchCriteria.limit == null ? 0: leadSearchCriteria.limit.Value;
            managerLeadSearchCriteria.limitSpecified = (leadSearchCriteria.limit == null ? 0 : 1) == 0 ? false : true;
            managerLeadSearchCriteria.offset = leadSearchCriteria.offset == null ? 0 : leadSearchCriteria.offset.Value;
            managerLeadSearchCriteria.offsetSpecified = (leadSearchCriteria.offset == null ? 0 : 1) == 0 ? false : true;
            managerLeadSearchCriteria.value = leadSearchCriteria.value;
        }

        /// <summary>
        /// Converts each lead search criterion in order. A null list throws from the foreach.
        /// </summary>
        public static void Serialize(List<LeadSearchCriteria> leadSearchCriterias, out List<DorreNex.priroto.CrmLeadManager.LeadSearchCriteria> managerLeadSearchCriterias)
        {
            managerLeadSearchCriterias = new List<DorreNex.priroto.CrmLeadManager.LeadSearchCriteria>();
            foreach(LeadSearchCriteria leadSearchCriteria in leadSearchCriterias)
            {
                DorreNex.priroto.CrmLeadManager.LeadSearchCriteria tmpManagerLeadSearchCriterias = null;
                Serialize(leadSearchCriteria, out tmpManagerLeadSearchCriterias);
                managerLeadSearchCriterias.Add(tmpManagerLeadSearchCriterias);
            }
        }

        /// <summary>
        /// Turns false limitSpecified and offsetSpecified flags back into null, so a null limit
        /// survives a round trip as null rather than 0.
        /// </summary>
        public static LeadSearchCriteria Deserialize(DorreNex.priroto.CrmLeadManager.LeadSearchCriteria managerLeadSearchCriteria)
        {
            return new LeadSearchCriteria()
            {
                field = managerLeadSearchCriteria.field,
                limit = !managerLeadSearchCriteria.limitSpecified ? (int?)null : managerLeadSearchCriteria.limit,
                offset = !managerLeadSearchCriteria.offsetSpecified ? (int?)null : managerLeadSearchCriteria.offset,
                value = managerLeadSearchCriteria.value
            };
        }

        /// <summary>
        /// One data-side criterion per manager criterion, in input order.
        /// </summary>
        public static List<LeadSearchCriteria> Deserialize(List<DorreNex.priroto.CrmLeadManager.LeadSearchCriteria> managerLeadSearchCriterias)
        {
            List<LeadSearchCriteria> leadSearchCriterias = new List<LeadSearchCriteria>();
            foreach(DorreNex.priroto.CrmLeadManager.LeadSearchCriteria managerLeadSearchCriteria in managerLeadSearchCriterias)
            {
                leadSearchCriterias.Add(CrmConvert.Deserialize(managerLeadSearchCriteria));
            }
            return leadSearchCriterias;
        }

        /// <summary>
        /// The target type is written with its full namespace because the using directives import
        /// only the invoice and lead manager namespaces. The method copies id, label and value into
        /// a new manager picklist value.
        /// </summary>
        public static void Serialize(PicklistValue picklistValue, out DorreNex.priroto.CrmPicklistManager.PicklistValue managerPicklistValue)
        {
            managerPicklistValue = new DorreNex.priroto.CrmPicklistManager.PicklistValue();
            managerPicklistValue.id = picklistValue.id;
            managerPicklistValue.label = picklistValue.label;
            managerPicklistValue.value = picklistValue.value;
        }
    }
}
