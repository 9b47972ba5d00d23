/*
 * Converts sales orders, their product rows, their custom fields and search criteria between the
 * program's own data objects and the CrmSalesorderManager types, in both directions. Serialize
 * overloads build a fresh manager object and hand it back through an out parameter. Deserialize
 * overloads build and return a fresh data object. The list overloads of each kind loop over the
 * matching single-item overload and keep the input order. Nullable numbers on the data side become
 * a plain value plus a matching Specified flag on the manager side, and Deserialize turns a false
 * flag back into null. The whole-order and single-row methods copy their nested rows and custom
 * fields inline instead of calling the per-item overloads, so the same field mapping appears in
 * several places and must be changed in all of them together.
 */
using System.Collections.Generic;
using System.Linq;

namespace DorreNex.priroto.DataObjects
{
    public static partial class CrmConvert
    {
        #region SalesOrder

        /// <summary>
        /// Copies every field of a data-side sales order onto a newly built manager-side order,
        /// including its custom fields and each product row with the row's own custom fields. The
        /// out parameter is always assigned before any field is read, so a caller's previous object
        /// is never reused or modified. A null salesOrder throws NullReferenceException at the
        /// first field read.
        /// </summary>
        public static void Serialize(SalesOrder salesOrder, out CrmSalesorderManager.SalesOrder managerSalesOrder)
        {
            // A new manager object is created on each call, so nothing from an earlier conversion
            // can carry over into this one.
            managerSalesOrder = new CrmSalesorderManager.SalesOrder();
            managerSalesOrder.account_code_ext = salesOrder.account_code_ext;
            // Nullable ids use a value-plus-flag pair: null becomes 0 with the flag false, and a
            // value is unwrapped with the flag true. For example, account_id 42 gives account_id
            // 42 and account_idSpecified true, while null gives 0 and false.
            managerSalesOrder.account_id = ((salesOrder.account_id == null) ? 0 : (int)salesOrder.account_id);
            // The ternary-then-compare expression is simply true when account_id has a value. The
            // flag is what separates a real 0 from a missing value, because both write 0 into
            // account_id.
            managerSalesOrder.account_idSpecified = ((salesOrder.account_id == null) ? 0 : 1) != 0;
            managerSalesOrder.account_no = salesOrder.account_no;
            managerSalesOrder.assigned_user_email = salesOrder.assigned_user_email;
            // Same value-plus-flag pattern as account_id; an unassigned user sends 0 with the flag
            // cleared.
            managerSalesOrder.assigned_user_id = ((salesOrder.assigned_user_id == null) ? 0 : (int)salesOrder.assigned_user_id);
            managerSalesOrder.assigned_user_idSpecified = ((salesOrder.assigned_user_id == null) ? 0 : 1) != 0;
            managerSalesOrder.bill_city = salesOrder.bill_city;
            managerSalesOrder.bill_code = salesOrder.bill_code;
            managerSalesOrder.bill_country = salesOrder.bill_country;
            managerSalesOrder.bill_pobox = salesOrder.bill_pobox;
            managerSalesOrder.bill_state = salesOrder.bill_state;
            managerSalesOrder.bill_street = salesOrder.bill_street;
            managerSalesOrder.contact_code_ext = salesOrder.contact_code_ext;
            // Contact and currency below follow the same pattern, each flag set only when its
            // nullable source has a value.
            managerSalesOrder.contact_id = ((salesOrder.contact_id == null) ? 0 : (int)salesOrder.contact_id);
            managerSalesOrder.contact_idSpecified = ((salesOrder.contact_id == null) ? 0 : 1) != 0;
            managerSalesOrder.currency_id = ((salesOrder.currency_id == null) ? 0 : (int)salesOrder.currency_id);
            managerSalesOrder.currency_idSpecified = ((salesOrder.currency_id == null) ? 0 : 1) != 0;
            // When the source list is null, custom_fields is not assigned and keeps whatever the
            // fresh manager object was constructed with. An empty source list produces an empty
            // array instead.
            if (salesOrder.custom_fields != null)
            {
                // Each custom field is copied into a new manager-side object rather than shared,
                // with label, name and value carried over unchanged and in the same order.
                List<CrmSalesorderManager.SalesOrderCustomField> mcfs = new List<CrmSalesorderManager.SalesOrderCustomField>();
                foreach (var cf in salesOrder.custom_fields)
                {
                    CrmSalesorderManager.SalesOrderCustomField mcf = new CrmSalesorderManager.SalesOrderCustomField();
                    mcf.fieldlabel = cf.fieldlabel;
                    mcf.fieldname = cf.fieldname;
                    mcf.fieldvalue = cf.fieldvalue;
                    mcfs.Add(mcf);
                }
                // The manager type holds custom fields as an array, so the collected list is
                // converted once after the loop.
                managerSalesOrder.custom_fields = mcfs.ToArray();
            }
            managerSalesOrder.description = salesOrder.description;
            // The due date is copied as it stands, with no Specified flag involved on either side.
            managerSalesOrder.duedate = salesOrder.duedate;
            // Same value-plus-flag pattern; a null billing company becomes 0 with
            // e_billing_companySpecified false.
            managerSalesOrder.e_billing_company = ((salesOrder.e_billing_company == null) ? 0 : (int)salesOrder.e_billing_company);
            managerSalesOrder.e_billing_companySpecified = ((salesOrder.e_billing_company == null) ? 0 : 1) != 0;
            managerSalesOrder.end_customer_code_ext = salesOrder.end_customer_code_ext;
            // End customer, project and quote ids below each use the same value-plus-flag pattern.
            managerSalesOrder.end_customer_id = ((salesOrder.end_customer_id == null) ? 0 : (int)salesOrder.end_customer_id);
            managerSalesOrder.end_customer_idSpecified = ((salesOrder.end_customer_id == null) ? 0 : 1) != 0;
            managerSalesOrder.end_customer_no = salesOrder.end_customer_no;
            // The order id is copied directly with no flag, so whatever the data object holds,
            // including its default, is sent as is.
            managerSalesOrder.id = salesOrder.id;
            managerSalesOrder.project_id = ((salesOrder.project_id == null) ? 0 : (int)salesOrder.project_id);
            managerSalesOrder.project_idSpecified = ((salesOrder.project_id == null) ? 0 : 1) != 0;
            managerSalesOrder.quote_id = ((salesOrder.quote_id == null) ? 0 : (int)salesOrder.quote_id);
            managerSalesOrder.quote_idSpecified = ((salesOrder.quote_id == null) ? 0 : 1) != 0;
            // Rows get the same treatment as custom fields: a null list leaves rows as
            // constructed, and an empty list yields an empty array.
            if (salesOrder.rows != null)
            {
                List<CrmSalesorderManager.OrderProductRow> mpras = new List<CrmSalesorderManager.OrderProductRow>();
                foreach (var pra in salesOrder.rows)
                {
                    // This per-row mapping duplicates Serialize(OrderProductRow, out ...) field
                    // for field; a field added there must also be added here.
                    CrmSalesorderManager.OrderProductRow mpra = new CrmSalesorderManager.OrderProductRow();
                    mpra.accounting_id = pra.accounting_id;
                    mpra.agreement_period = pra.agreement_period;
                    // A row's custom fields are converted exactly like the order-level ones, and a
                    // null list on the row leaves the manager row's custom_fields as constructed.
                    if (pra.custom_fields != null)
                    {
                        List<CrmSalesorderManager.OrderProductRowCustomField> mformfs = new List<CrmSalesorderManager.OrderProductRowCustomField>();
                        foreach (var formf in pra.custom_fields)
                        {
                            CrmSalesorderManager.OrderProductRowCustomField mformf = new CrmSalesorderManager.OrderProductRowCustomField();
                            mformf.fieldlabel = formf.fieldlabel;
                            mformf.fieldname = formf.fieldname;
                            mformf.fieldvalue = formf.fieldvalue;
                            mformfs.Add(mformf);
                        }
                        mpra.custom_fields = mformfs.ToArray();
                    }
                    // Float-valued row fields use the value-plus-flag pattern too: a null
                    // custom_provision sends 0 with custom_provisionSpecified false, and 12.5
                    // sends 12.5 with the flag true.
                    mpra.custom_provision = ((pra.custom_provision == null) ? 0 : (float)pra.custom_provision);
                    mpra.custom_provisionSpecified = ((pra.custom_provision == null) ? 0 : 1) != 0;
                    mpra.description = pra.description;
                    // Discount amount and discount percent carry separate flags, so a row can send
                    // one without the other.
                    mpra.discount_amount = ((pra.discount_amount == null) ? 0 : (float)pra.discount_amount);
                    mpra.discount_amountSpecified = ((pra.discount_amount == null) ? 0 : 1) != 0;
                    mpra.discount_percent = ((pra.discount_percent == null) ? 0 : (float)pra.discount_percent);
                    mpra.discount_percentSpecified = ((pra.discount_percent == null) ? 0 : 1) != 0;
                    // The line item id uses the value-plus-flag pair; a null id sends 0 with the
                    // flag cleared.
                    mpra.lineitem_id = ((pra.lineitem_id == null) ? 0 : (int)pra.lineitem_id);
                    mpra.lineitem_idSpecified = ((pra.lineitem_id == null) ? 0 : 1) != 0;
                    mpra.product_provision = ((pra.product_provision == null) ? 0 : (float)pra.product_provision);
                    mpra.product_provisionSpecified = ((pra.product_provision == null) ? 0 : 1) != 0;
                    // productid and qty are copied without flags, so they are sent even when they
                    // hold their default value.
                    mpra.productid = pra.productid;
                    mpra.qty = pra.qty;
                    // qty_real is optional, unlike qty just above, and sends 0 with
                    // qty_realSpecified false when it is null.
                    mpra.qty_real = ((pra.qty_real == null) ? 0 : (float)pra.qty_real);
                    mpra.qty_realSpecified = ((pra.qty_real == null) ? 0 : 1) != 0;
                    mpra.status = pra.status;
                    // A null tax_percent sends 0 with the flag false; a real 0 percent sends 0
                    // with the flag true.
                    mpra.tax_percent = ((pra.tax_percent == null) ? 0 : (float)pra.tax_percent);
                    mpra.tax_percentSpecified = ((pra.tax_percent == null) ? 0 : 1) != 0;
                    // unit_price and value_period are copied directly without any Specified
                    // handling.
                    mpra.unit_price = pra.unit_price;
                    mpra.value_period = pra.value_period;
                    mpras.Add(mpra);
                }
                // Rows keep their source order in the resulting array.
                managerSalesOrder.rows = mpras.ToArray();
            }
            // Sales commission is a float on the manager side and follows the same value-plus-flag
            // pattern as the row amounts.
            managerSalesOrder.salescommission = ((salesOrder.salescommission == null) ? 0 : (float)salesOrder.salescommission);
            managerSalesOrder.salescommissionSpecified = ((salesOrder.salescommission == null) ? 0 : 1) != 0;
            // Shipping address fields are copied as they stand, mirroring the billing block above.
            managerSalesOrder.ship_city = salesOrder.ship_city;
            managerSalesOrder.ship_code = salesOrder.ship_code;
            managerSalesOrder.ship_country = salesOrder.ship_country;
            managerSalesOrder.ship_pobox = salesOrder.ship_pobox;
            managerSalesOrder.ship_state = salesOrder.ship_state;
            managerSalesOrder.ship_street = salesOrder.ship_street;
            // The remaining text fields are copied directly; nulls pass through unchanged.
            managerSalesOrder.so_number_ext = salesOrder.so_number_ext;
            managerSalesOrder.status = salesOrder.status;
            managerSalesOrder.subject = salesOrder.subject;
            managerSalesOrder.terms_conditions = salesOrder.terms_conditions;
            managerSalesOrder.type = salesOrder.type;
        }

        /// <summary>
        /// Builds one manager-side order custom field from a data-side one, copying label, name and
        /// value. It uses the same mapping as the inline loop in the whole-order Serialize.
        /// </summary>
        public static void Serialize(SalesOrderCustomField salesOrderCustomField, out CrmSalesorderManager.SalesOrderCustomField managerSalesOrderCustomField)
        {
            managerSalesOrderCustomField = new CrmSalesorderManager.SalesOrderCustomField();
            managerSalesOrderCustomField.fieldlabel = salesOrderCustomField.fieldlabel;
            managerSalesOrderCustomField.fieldname = salesOrderCustomField.fieldname;
            managerSalesOrderCustomField.fieldvalue = salesOrderCustomField.fieldvalue;
        }

        /// <summary>
        /// Converts each item through the single-field overload and returns a List, not an array. A
        /// null input list throws NullReferenceException at the foreach, and an empty one returns
        /// an empty list.
        /// </summary>
        public static void Serialize(List<SalesOrderCustomField> salesOrderCustomFields, out List<CrmSalesorderManager.SalesOrderCustomField> managerSalesOrderCustomFields)
        {
            managerSalesOrderCustomFields = new List<CrmSalesorderManager.SalesOrderCustomField>();
            foreach (var salesOrderCustomField in salesOrderCustomFields)
            {
                CrmSalesorderManager.SalesOrderCustomField managerSalesOrderCustomField;
                Serialize(salesOrderCustomField, out managerSalesOrderCustomField);
                managerSalesOrderCustomFields.Add(managerSalesOrderCustomField);
            }
        }

        /// <summary>
        /// Converts a single product row with the same field mapping as the inline row loop in the
        /// whole-order Serialize; the two must be kept in step. Optional numbers get a value and a
        /// Specified flag, and a null custom_fields list leaves the manager row's list as
        /// constructed.
        /// </summary>
        public static void Serialize(OrderProductRow orderProductRow, out CrmSalesorderManager.OrderProductRow managerOrderProductRow)
        {
            managerOrderProductRow = new CrmSalesorderManager.OrderProductRow();
            managerOrderProductRow.accounting_id = orderProductRow.accounting_id;
            managerOrderProductRow.agreement_period = orderProductRow.agreement_period;
            // Row custom fields are copied inline here as well, not through
            // Serialize(OrderProductRowCustomField, out ...).
            if (orderProductRow.custom_fields != null)
            {
                List<CrmSalesorderManager.OrderProductRowCustomField> mformfs = new List<CrmSalesorderManager.OrderProductRowCustomField>();
                foreach (var formf in orderProductRow.custom_fields)
                {
                    CrmSalesorderManager.OrderProductRowCustomField mformf = new CrmSalesorderManager.OrderProductRowCustomField();
                    mformf.fieldlabel = formf.fieldlabel;
                    mformf.fieldname = formf.fieldname;
                    mformf.fieldvalue = formf.fieldvalue;
                    mformfs.Add(mformf);
                }
                managerOrderProductRow.custom_fields = mformfs.ToArray();
            }
            // Each nullable float below becomes 0 with its flag false when null, or the unwrapped
            // value with its flag true.
            managerOrderProductRow.custom_provision = ((orderProductRow.custom_provision == null) ? 0 : (float)orderProductRow.custom_provision);
            managerOrderProductRow.custom_provisionSpecified = ((orderProductRow.custom_provision == null) ? 0 : 1) != 0;
            managerOrderProductRow.description = orderProductRow.description;
            managerOrderProductRow.discount_amount = ((orderProductRow.discount_amount == null) ? 0 : (float)orderProductRow.discount_amount);
            managerOrderProductRow.discount_amountSpecified = ((orderProductRow.discount_amount == null) ? 0 : 1) != 0;
            managerOrderProductRow.discount_percent = ((orderProductRow.discount_percent == null) ? 0 : (float)orderProductRow.discount_percent);
            managerOrderProductRow.discount_percentSpecified = ((orderProductRow.discount_percent == null) ? 0 : 1) != 0;
            // The line item id follows the same pair, with 0 and false when the row has no id.
            managerOrderProductRow.lineitem_id = ((orderProductRow.lineitem_id == null) ? 0 : (int)orderProductRow.lineitem_id);
            managerOrderProductRow.lineitem_idSpecified = ((orderProductRow.lineitem_id == null) ? 0 : 1) != 0;
            managerOrderProductRow.product_provision = ((orderProductRow.product_provision == null) ? 0 : (float)orderProductRow.product_provision);
            managerOrderProductRow.product_provisionSpecified = ((orderProductRow.product_provision == null) ? 0 : 1) != 0;
            // productid, qty, unit_price and value_period are copied without flags.
            managerOrderProductRow.productid = orderProductRow.productid;
            managerOrderProductRow.qty = orderProductRow.qty;
            managerOrderProductRow.qty_real = ((orderProductRow.qty_real == null) ? 0 : (float)orderProductRow.qty_real);
            managerOrderProductRow.qty_realSpecified = ((orderProductRow.qty_real == null) ? 0 : 1) != 0;
            managerOrderProductRow.status = orderProductRow.status;
            managerOrderProductRow.tax_percent = ((orderProductRow.tax_percent == null) ? 0 : (float)orderProductRow.tax_percent);
            managerOrderProductRow.tax_percentSpecified = ((orderProductRow.tax_percent == null) ? 0 : 1) != 0;
            managerOrderProductRow.unit_price = orderProductRow.unit_price;
            managerOrderProductRow.value_period = orderProductRow.value_period;
        }

        /// <summary>
        /// Converts each row through the single-row overload and keeps the input order. A null list
        /// throws at the foreach, and an empty one returns an empty list.
        /// </summary>
        public static void Serialize(List<OrderProductRow> orderProductRows, out List<CrmSalesorderManager.OrderProductRow> managerOrderProductRows)
        {
            managerOrderProductRows = new List<CrmSalesorderManager.OrderProductRow>();
            foreach (var orderProductRow in orderProductRows)
            {
                CrmSalesorderManager.OrderProductRow managerOrderProductRow;
                Serialize(orderProductRow, out managerOrderProductRow);
                managerOrderProductRows.Add(managerOrderProductRow);
            }
        }

        /// <summary>
        /// Copies label, name and value into a new manager-side row custom field.
        /// </summary>
        public static void Serialize(OrderProductRowCustomField orderProductRowCustomField, out CrmSalesorderManager.OrderProductRowCustomField managerOrderProductRowCustomField)
        {
            managerOrderProductRowCustomField = new CrmSalesorderManager.OrderProductRowCustomField();
            managerOrderProductRowCustomField.fieldlabel = orderProductRowCustomField.fieldlabel;
            managerOrderProductRowCustomField.fieldname = orderProductRowCustomField.fieldname;
            managerOrderProductRowCustomField.fieldvalue = orderProductRowCustomField.fieldvalue;
        }

        /// <summary>
        /// Loops over the single-field overload; a null list throws at the foreach and an empty one
        /// gives an empty result.
        /// </summary>
        public static void Serialize(List<OrderProductRowCustomField> orderProductRowCustomFields, out List<CrmSalesorderManager.OrderProductRowCustomField> managerOrderProductRowCustomFields)
        {
            managerOrderProductRowCustomFields = new List<CrmSalesorderManager.OrderProductRowCustomField>();
            foreach (var orderProductRowCustomField in orderProductRowCustomFields)
            {
                CrmSalesorderManager.OrderProductRowCustomField managerOrderProductRowCustomField;
                Serialize(orderProductRowCustomField, out managerOrderProductRowCustomField);
                managerOrderProductRowCustomFields.Add(managerOrderProductRowCustomField);
            }
        }

        /// <summary>
        /// Converts a list of orders one by one through the whole-order Serialize, preserving
        /// order; a null list throws and an empty list returns an empty list.
        /// </summary>
        public static void Serialize(List<SalesOrder> salesOrders, out List<CrmSalesorderManager.SalesOrder> managerSalesOrders)
        {
            managerSalesOrders = new List<CrmSalesorderManager.SalesOrder>();
            foreach (var salesOrder in salesOrders)
            {
                CrmSalesorderManager.SalesOrder managerSalesOrder;
                Serialize(salesOrder, out managerSalesOrder);
                managerSalesOrders.Add(managerSalesOrder);
            }
        }

        /// <summary>
        /// Rebuilds a data-side sales order from a manager-side one, reversing Serialize. Each
        /// Specified flag decides whether its nullable field gets a value or null, and nested
        /// arrays become Lists of new objects. A null argument throws NullReferenceException at the
        /// first field read.
        /// </summary>
        public static SalesOrder Deserialize(CrmSalesorderManager.SalesOrder managerSalesOrder)
        {
            // A fresh data object is returned on every call, so nothing is shared with the manager
            // object apart from the strings and other reference values copied across.
            SalesOrder salesOrder = new SalesOrder();
            salesOrder.account_code_ext = managerSalesOrder.account_code_ext;
            // The flag, not the value, decides the result: account_idSpecified false gives null
            // even if account_id holds a number, and true with account_id 0 gives 0. This keeps a
            // Serialize round trip lossless, since null goes to 0 and false and comes back as
            // null.
            salesOrder.account_id = ((!managerSalesOrder.account_idSpecified) ? (int?)null : (int)managerSalesOrder.account_id);
            salesOrder.account_no = managerSalesOrder.account_no;
            salesOrder.assigned_user_email = managerSalesOrder.assigned_user_email;
            // Same flag test for the assigned user; an unset flag restores null.
            salesOrder.assigned_user_id = ((!managerSalesOrder.assigned_user_idSpecified) ? (int?)null : (int)managerSalesOrder.assigned_user_id);
            salesOrder.bill_city = managerSalesOrder.bill_city;
            salesOrder.bill_code = managerSalesOrder.bill_code;
            salesOrder.bill_country = managerSalesOrder.bill_country;
            salesOrder.bill_pobox = managerSalesOrder.bill_pobox;
            salesOrder.bill_state = managerSalesOrder.bill_state;
            salesOrder.bill_street = managerSalesOrder.bill_street;
            salesOrder.contact_code_ext = managerSalesOrder.contact_code_ext;
            // Contact and currency ids are restored the same way, each from its own flag.
            salesOrder.contact_id = ((!managerSalesOrder.contact_idSpecified) ? (int?)null : (int)managerSalesOrder.contact_id);
            salesOrder.currency_id = ((!managerSalesOrder.currency_idSpecified) ? (int?)null : (int)managerSalesOrder.currency_id);
            // A null custom_fields array leaves the data order's custom_fields as constructed; an
            // empty array gives an empty List.
            if (managerSalesOrder.custom_fields != null)
            {
                // Each manager field is copied into a new data-side object with label, name and
                // value unchanged and in the same order.
                List<SalesOrderCustomField> customFields = new List<SalesOrderCustomField>();
                foreach (var managerCustomField in managerSalesOrder.custom_fields)
                {
                    SalesOrderCustomField customField = new SalesOrderCustomField();
                    customField.fieldlabel = managerCustomField.fieldlabel;
                    customField.fieldname = managerCustomField.fieldname;
                    customField.fieldvalue = managerCustomField.fieldvalue;
                    customFields.Add(customField);
                }
                salesOrder.custom_fields = customFields;
            }
            salesOrder.description = managerSalesOrder.description;
            // The due date comes back unchanged, with no flag on either side.
            salesOrder.duedate = managerSalesOrder.duedate;
            // Billing company, end customer, project and quote ids are each rebuilt from their own
            // Specified flag.
            salesOrder.e_billing_company = ((!managerSalesOrder.e_billing_companySpecified) ? (int?)null : (int)managerSalesOrder.e_billing_company);
            salesOrder.end_customer_code_ext = managerSalesOrder.end_customer_code_ext;
            salesOrder.end_customer_id = ((!managerSalesOrder.end_customer_idSpecified) ? (int?)null : (int)managerSalesOrder.end_customer_id);
            salesOrder.end_customer_no = managerSalesOrder.end_customer_no;
            // The id is copied directly, so a missing id on the manager side arrives as its plain
            // default rather than null.
            salesOrder.id = managerSalesOrder.id;
            salesOrder.project_id = ((!managerSalesOrder.project_idSpecified) ? (int?)null : (int)managerSalesOrder.project_id);
            salesOrder.quote_id = ((!managerSalesOrder.quote_idSpecified) ? (int?)null : (int)managerSalesOrder.quote_id);
            // Rows follow the same rule as custom fields: a null array leaves rows as constructed,
            // otherwise every row becomes a new data object in array order.
            if (managerSalesOrder.rows != null)
            {
                List<OrderProductRow> rows = new List<OrderProductRow>();
                foreach (var managerRow in managerSalesOrder.rows)
                {
                    // This per-row mapping duplicates Deserialize(OrderProductRow) and must be
                    // kept in step with it.
                    OrderProductRow row = new OrderProductRow();
                    row.accounting_id = managerRow.accounting_id;
                    row.agreement_period = managerRow.agreement_period;
                    // A row's own custom fields are rebuilt into a List only when the manager row
                    // has an array for them.
                    if (managerRow.custom_fields != null)
                    {
                        List<OrderProductRowCustomField> rowCustomFields = new List<OrderProductRowCustomField>();
                        foreach (var managerCustomField in managerRow.custom_fields)
                        {
                            OrderProductRowCustomField customField = new OrderProductRowCustomField();
                            customField.fieldlabel = managerCustomField.fieldlabel;
                            customField.fieldname = managerCustomField.fieldname;
                            customField.fieldvalue = managerCustomField.fieldvalue;
                            rowCustomFields.Add(customField);
                        }
                        row.custom_fields = rowCustomFields;
                    }
                    // Optional row floats are null when their flag is false; for example,
                    // tax_percentSpecified true with tax_percent 0 yields 0, not null.
                    row.custom_provision = ((!managerRow.custom_provisionSpecified) ? (float?)null : (float)managerRow.custom_provision);
                    row.description = managerRow.description;
                    row.discount_amount = ((!managerRow.discount_amountSpecified) ? (float?)null : (float)managerRow.discount_amount);
                    row.discount_percent = ((!managerRow.discount_percentSpecified) ? (float?)null : (float)managerRow.discount_percent);
                    row.lineitem_id = ((!managerRow.lineitem_idSpecified) ? (int?)null : (int)managerRow.lineitem_id);
                    row.product_provision = ((!managerRow.product_provisionSpecified) ? (float?)null : (float)managerRow.product_provision);
                    // productid, qty, unit_price and value_period are copied without flag checks.
                    row.productid = managerRow.productid;
                    row.qty = managerRow.qty;
                    row.qty_real = ((!managerRow.qty_realSpecified) ? (float?)null : (float)managerRow.qty_real);
                    row.status = managerRow.status;
                    row.tax_percent = ((!managerRow.tax_percentSpecified) ? (float?)null : (float)managerRow.tax_percent);
                    row.unit_price = managerRow.unit_price;
                    row.value_period = managerRow.value_period;
                    rows.Add(row);
                }
                salesOrder.rows = rows;
            }
            // Sales commission is restored from its flag like the row floats.
            salesOrder.salescommission = ((!managerSalesOrder.salescommissionSpecified) ? (float?)null : (float)managerSalesOrder.salescommission);
            // Shipping and remaining text fields are copied back as they stand.
            salesOrder.ship_city = managerSalesOrder.ship_city;
            salesOrder.ship_code = managerSalesOrder.ship_code;
            salesOrder.ship_country = managerSalesOrder.ship_country;
            salesOrder.ship_pobox = managerSalesOrder.ship_pobox;
            salesOrder.ship_state = managerSalesOrder.ship_state;
            salesOrder.ship_street = managerSalesOrder.ship_street;
            salesOrder.so_number_ext = managerSalesOrder.so_number_ext;
            salesOrder.status = managerSalesOrder.status;
            salesOrder.subject = managerSalesOrder.subject;
            salesOrder.terms_conditions = managerSalesOrder.terms_conditions;
            salesOrder.type = managerSalesOrder.type;
            // The returned object holds new Lists for any nested collections the manager order
            // had.
            return salesOrder;
        }

        /// <summary>
        /// Builds a data-side order custom field with the same three values as the manager one.
        /// </summary>
        public static SalesOrderCustomField Deserialize(CrmSalesorderManager.SalesOrderCustomField managerSalesOrderCustomField)
        {
            return new SalesOrderCustomField()
            {
                fieldlabel = managerSalesOrderCustomField.fieldlabel,
                fieldname = managerSalesOrderCustomField.fieldname,
                fieldvalue = managerSalesOrderCustomField.fieldvalue
            };
        }

        /// <summary>
        /// Converts each manager custom field in order through the single-field overload; a null
        /// list throws at the foreach and an empty list returns an empty list.
        /// </summary>
        public static List<SalesOrderCustomField> Deserialize(List<CrmSalesorderManager.SalesOrderCustomField> managerSalesOrderCustomFields)
        {
            List<SalesOrderCustomField> salesOrderCustomFields = new List<SalesOrderCustomField>();
            foreach (var managaerSalesOrderCustomField in managerSalesOrderCustomFields)
            {
                salesOrderCustomFields.Add(Deserialize(managaerSalesOrderCustomField));
            }
            return salesOrderCustomFields;
        }

        /// <summary>
        /// Rebuilds one product row with the same rules as the inline row loop in the whole-order
        /// Deserialize: flagged optional numbers become null when their flag is false, and row
        /// custom fields become a new List when present.
        /// </summary>
        public static OrderProductRow Deserialize(CrmSalesorderManager.OrderProductRow managerOrderProductRow)
        {
            OrderProductRow orderProductRow = new OrderProductRow();
            orderProductRow.accounting_id = managerOrderProductRow.accounting_id;
            orderProductRow.agreement_period = managerOrderProductRow.agreement_period;
            // Row custom fields are copied inline here rather than through
            // Deserialize(OrderProductRowCustomField).
            if (managerOrderProductRow.custom_fields != null)
            {
                List<OrderProductRowCustomField> customFields = new List<OrderProductRowCustomField>();
                foreach (var managerCustomField in managerOrderProductRow.custom_fields)
                {
                    OrderProductRowCustomField customField = new OrderProductRowCustomField();
                    customField.fieldlabel = managerCustomField.fieldlabel;
                    customField.fieldname = managerCustomField.fieldname;
                    customField.fieldvalue = managerCustomField.fieldvalue;
                    customFields.Add(customField);
                }
                orderProductRow.custom_fields = customFields;
            }
            // Each optional float below is null unless its Specified flag is true.
            orderProductRow.custom_provision = ((!managerOrderProductRow.custom_provisionSpecified) ? (float?)null : (float)managerOrderProductRow.custom_provision);
            orderProductRow.description = managerOrderProductRow.description;
            orderProductRow.discount_amount = ((!managerOrderProductRow.discount_amountSpecified) ? (float?)null : (float)managerOrderProductRow.discount_amount);
            orderProductRow.discount_percent = ((!managerOrderProductRow.discount_percentSpecified) ? (float?)null : (float)managerOrderProductRow.discount_percent);
            // The line item id comes back as null when lineitem_idSpecified is false, even if
            // lineitem_id holds a number.
            orderProductRow.lineitem_id = ((!managerOrderProductRow.lineitem_idSpecified) ? (int?)null : (int)managerOrderProductRow.lineitem_id);
            orderProductRow.product_provision = ((!managerOrderProductRow.product_provisionSpecified) ? (float?)null : (float)managerOrderProductRow.product_provision);
            // Fields without a flag are copied as they stand.
            orderProductRow.productid = managerOrderProductRow.productid;
            orderProductRow.qty = managerOrderProductRow.qty;
            orderProductRow.qty_real = ((!managerOrderProductRow.qty_realSpecified) ? (float?)null : (float)managerOrderProductRow.qty_real);
            orderProductRow.status = managerOrderProductRow.status;
            orderProductRow.tax_percent = ((!managerOrderProductRow.tax_percentSpecified) ? (float?)null : (float)managerOrderProductRow.tax_percent);
            orderProductRow.unit_price = managerOrderProductRow.unit_price;
            orderProductRow.value_period = managerOrderProductRow.value_period;
            return orderProductRow;
        }

        /// <summary>
        /// Maps each manager row through the single-row overload and returns them in the same
        /// order; a null input list throws at the foreach.
        /// </summary>
        public static List<OrderProductRow> Deserialize(List<CrmSalesorderManager.OrderProductRow> managerOrderProductRows)
        {
            List<OrderProductRow> orderProductRows = new List<OrderProductRow>();
            foreach (var managerOrderProductRow in managerOrderProductRows)
            {
                orderProductRows.Add(Deserialize(managerOrderProductRow));
            }
            return orderProductRows;
        }

        /// <summary>
        /// Creates a data-side row custom field carrying the manager field's label, name and value.
        /// </summary>
        public static OrderProductRowCustomField Deserialize(CrmSalesorderManager.OrderProductRowCustomField managerOrderProductRowCustomField)
        {
            return new OrderProductRowCustomField()
            {
                fieldlabel = managerOrderProductRowCustomField.fieldlabel,
                fieldname = managerOrderProductRowCustomField.fieldname,
                fieldvalue = managerOrderProductRowCustomField.fieldvalue
            };
        }

        /// <summary>
        /// Loops over the single-field overload; an empty input gives an empty list and a null one
        /// throws.
        /// </summary>
        public static List<OrderProductRowCustomField> Deserialize(List<CrmSalesorderManager.OrderProductRowCustomField> managerOrderProductRowCustomFields)
        {
            List<OrderProductRowCustomField> orderProductRowCustomFields = new List<OrderProductRowCustomField>();
            foreach (var managerOrderProductRowCustomField in managerOrderProductRowCustomFields)
            {
                orderProductRowCustomFields.Add(Deserialize(managerOrderProductRowCustomField));
            }
            return orderProductRowCustomFields;
        }

        /// <summary>
        /// Converts a list of manager orders back to data orders one at a time, keeping the input
        /// order; a null list throws at the foreach.
        /// </summary>
        public static List<SalesOrder> Deserialize(List<CrmSalesorderManager.SalesOrder> managerSalesOrders)
        {
            List<SalesOrder> salesOrders = new List<SalesOrder>();
            foreach (var managerSalesOrder in managerSalesOrders)
            {
                salesOrders.Add(Deserialize(managerSalesOrder));
            }
            return salesOrders;
        }

        /// <summary>
        /// Copies the four search criteria values onto a fresh manager-side object with no flag
        /// handling and no checks on their values.
        /// </summary>
        public static void Serialize(SalesOrderSearchCriteria salesOrderSearchCriteria, out CrmSalesorderManager.SalesOrderSearchCriteria managerSalesOrderSearchCriteria)
        {
            managerSalesOrderSearchCriteria = new CrmSalesorderManager.SalesOrderSearchCriteria();
            managerSalesOrderSearchCriteria.field = salesOrderSearchCriteria.field;
            // limit and offset are passed through unchanged, so any paging rules are left to
            // whatever receives the manager object.
            managerSalesOrderSearchCriteria.limit = salesOrderSearchCriteria.limit;
            managerSalesOrderSearchCriteria.offset = salesOrderSearchCriteria.offset;
            managerSalesOrderSearchCriteria.value = salesOrderSearchCriteria.value;
        }

        #endregion SalesOrder
    }
}
