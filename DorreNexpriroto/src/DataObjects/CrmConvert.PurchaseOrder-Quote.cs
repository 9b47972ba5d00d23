/*
 * Converts purchase orders, quotes, inventory rows and custom fields between the data-object types
 * of this namespace and the types of the purchase-order and quote manager namespaces. Serialize
 * overloads build new manager objects and return them through out parameters. Deserialize
 * overloads return new data objects built from purchase-order manager types. A nullable value on
 * the data side becomes a plain value plus a matching ...Specified flag on the manager side, with
 * 0 stored when absent, and Deserialize turns a false flag back into null. List overloads walk
 * their input in order and convert each item through the single-item overload, while the order and
 * quote converters copy nested rows and fields inline.
 */
using DorreNex.priroto.CrmPurchaseorderManager;
using System.Collections.Generic ;

namespace DorreNex.priroto.DataObjects
{
  public static partial class CrmConvert
  {
    #region Purchase Order

    /// <summary>
    /// Builds a purchase-order manager row field by field. The caller's out variable has a declared
    /// type, and that type makes the compiler pick this overload over the quote-manager
    /// InventoryRow overload with the same input. A null inventoryRow throws NullReferenceException
    /// at the first field read.
    /// </summary>
    public static void Serialize(InventoryRow inventoryRow, out DorreNex.priroto.CrmPurchaseorderManager.InventoryRow managerInventoryRow)
    {
      // The out parameter gets a new object first, so any manager member not assigned below keeps
      // that type's default.
      managerInventoryRow = new DorreNex.priroto.CrmPurchaseorderManager.InventoryRow();
      managerInventoryRow.accounting_id = inventoryRow.accounting_id;
      // Example: agreement_period null gives agreement_period 0 with agreement_periodSpecified
      // false; agreement_period 12 gives 12 with true. The flag records absence, not the 0, and
      // Deserialize reads it to restore null.
      managerInventoryRow.agreement_period = inventoryRow.agreement_period.HasValue ? inventoryRow.agreement_period.Value : 0;
      managerInventoryRow.agreement_periodSpecified = inventoryRow.agreement_period.HasValue ? true : false;
      // When custom_fields is null, the manager row's custom_fields stays at the new object's
      // default; an empty list becomes an empty array.
      if (inventoryRow.custom_fields != null)
      {
        // This repeats the three-member copy of the single-field Serialize inline. Each field
        // becomes a new manager object, so later changes to the data-side fields don't reach the
        // result.
        List<DorreNex.priroto.CrmPurchaseorderManager.CustomField> customFields = new List<DorreNex.priroto.CrmPurchaseorderManager.CustomField>();
        foreach (CustomField customField in inventoryRow.custom_fields)
        {
          DorreNex.priroto.CrmPurchaseorderManager.CustomField managerCustomField = new DorreNex.priroto.CrmPurchaseorderManager.CustomField();
          managerCustomField.fieldlabel = customField.fieldlabel;
          managerCustomField.fieldname = customField.fieldname;
          managerCustomField.fieldvalue = customField.fieldvalue;
          customFields.Add(managerCustomField);
        }
        // ToArray fixes the count and order of the fields at this point; the manager row holds an
        // array, not the list.
        managerInventoryRow.custom_fields = customFields.ToArray();
      }
      managerInventoryRow.description = inventoryRow.description;
      // Discount, quantity and tax values are cast to float for the manager row. If the data field
      // is wider than float, digits are lost here and Deserialize cannot bring them back.
      managerInventoryRow.discount_amount = inventoryRow.discount_amount.HasValue ? (float)inventoryRow.discount_amount.Value : 0.0f;
      managerInventoryRow.discount_amountSpecified = inventoryRow.discount_amount.HasValue ? true : false;
      managerInventoryRow.discount_percent = inventoryRow.discount_percent.HasValue ? (float)inventoryRow.discount_percent.Value : 0.0f;
      managerInventoryRow.discount_percentSpecified = inventoryRow.discount_percent.HasValue ? true : false;
      managerInventoryRow.lineitem_id = inventoryRow.lineitem_id.HasValue ? inventoryRow.lineitem_id.Value : 0;
      managerInventoryRow.lineitem_idSpecified = inventoryRow.lineitem_id.HasValue ? true : false;
      managerInventoryRow.product_code = inventoryRow.product_code;
      managerInventoryRow.product_id = inventoryRow.product_id;
      managerInventoryRow.product_name = inventoryRow.product_name;
      managerInventoryRow.product_name2 = inventoryRow.product_name2;
      managerInventoryRow.project_id = inventoryRow.project_id.HasValue ? inventoryRow.project_id.Value : 0;
      managerInventoryRow.project_idSpecified = inventoryRow.project_id.HasValue ? true : false;
      // qty and unit_price carry no Specified flag and are assigned as they are, unlike the
      // nullable members around them.
      managerInventoryRow.qty = inventoryRow.qty;
      managerInventoryRow.qty_real = inventoryRow.qty_real.HasValue ? (float)inventoryRow.qty_real.Value : 0.0f;
      managerInventoryRow.qty_realSpecified = inventoryRow.qty_real.HasValue ? true : false;
      managerInventoryRow.tax_percent = inventoryRow.tax_percent.HasValue ? (float)inventoryRow.tax_percent.Value : 0.0f;
      managerInventoryRow.tax_percentSpecified = inventoryRow.tax_percent.HasValue ? true : false;
      managerInventoryRow.unit_price = inventoryRow.unit_price;
      managerInventoryRow.value_period = inventoryRow.value_period.HasValue ? inventoryRow.value_period.Value : 0;
      managerInventoryRow.value_periodSpecified = inventoryRow.value_period.HasValue ? true : false;
    }
    /// <summary>
    /// Converts each row, in input order, through the single-row overload; the purchase-order
    /// manager type of the out variable selects it. A null list throws at the foreach, and a null
    /// element throws inside the single-row call.
    /// </summary>
    public static void Serialize (List<InventoryRow> inventoryRows, out List<DorreNex.priroto.CrmPurchaseorderManager.InventoryRow> managerInventoryRows)
    {
      // The list is assigned before the loop, so the out parameter is set even when the input is
      // empty.
      managerInventoryRows = new List<DorreNex.priroto.CrmPurchaseorderManager.InventoryRow>();
      foreach (InventoryRow inventoryRow in inventoryRows)
      {
        // Null only serves the declaration; the called overload replaces it with a new row on its
        // first line.
        DorreNex.priroto.CrmPurchaseorderManager.InventoryRow managerInventoryRow = null;
        Serialize(inventoryRow, out managerInventoryRow);
        managerInventoryRows.Add(managerInventoryRow);
      }
    }

    /// <summary>
    /// Copies the three members of one custom field into a new purchase-order manager field. The
    /// row converters repeat these assignments inline instead of calling this.
    /// </summary>
    public static void Serialize (CustomField customField, out DorreNex.priroto.CrmPurchaseorderManager.CustomField managerCustomField)
    {
      managerCustomField = new DorreNex.priroto.CrmPurchaseorderManager.CustomField();
      managerCustomField.fieldlabel = customField.fieldlabel;
      managerCustomField.fieldname = customField.fieldname;
      managerCustomField.fieldvalue = customField.fieldvalue;
    }
    /// <summary>
    /// Same loop shape as the row list: input order is kept, each element gives one new manager
    /// field, and empty input gives an empty list.
    /// </summary>
    public static void Serialize (List<CustomField> customFields, out List<DorreNex.priroto.CrmPurchaseorderManager.CustomField> managerCustomFields)
    {
      managerCustomFields = new List<DorreNex.priroto.CrmPurchaseorderManager.CustomField>();
      foreach (CustomField customField in customFields)
      {
        DorreNex.priroto.CrmPurchaseorderManager.CustomField managerCustomField = null;
        Serialize(customField, out managerCustomField);
        managerCustomFields.Add(managerCustomField);
      }
    }

    /// <summary>
    /// Passes each order to the single-order Serialize overload whose out type is the
    /// purchase-order manager PurchaseOrder. List order is kept, and an empty input gives an empty
    /// list.
    /// </summary>
    public static void Serialize (List<PurchaseOrder> purchaseOrders, out List<DorreNex.priroto.CrmPurchaseorderManager.PurchaseOrder> managerPurchaseOrders)
    {
      managerPurchaseOrders = new List<DorreNex.priroto.CrmPurchaseorderManager.PurchaseOrder>();
      foreach (PurchaseOrder purchaseOrder in purchaseOrders)
      {
        DorreNex.priroto.CrmPurchaseorderManager.PurchaseOrder managerPurchaseOrder = null;
        Serialize(purchaseOrder, out managerPurchaseOrder);
        managerPurchaseOrders.Add(managerPurchaseOrder);
      }
    }

    /// <summary>
    /// Builds a data-side purchase order from a manager order. ...Specified flags decide between
    /// value and null for the optional ids. Other members are copied directly. Product rows are
    /// rebuilt inline with the same rules as the single-row Deserialize. A null argument throws
    /// NullReferenceException at the first read.
    /// </summary>
    public static PurchaseOrder Deserialize(DorreNex.priroto.CrmPurchaseorderManager.PurchaseOrder managerPurchaseOrder)
    {
      PurchaseOrder purchaseOrder = new PurchaseOrder();
      // Example: account_idSpecified false with account_id 0 gives null; true with 0 gives 0. So a
      // real zero id survives only when the flag is set.
      purchaseOrder.account_id = managerPurchaseOrder.account_idSpecified ? (int?)managerPurchaseOrder.account_id : null;
      // adjustment and the other unflagged members are assigned as they come, with no null or
      // default translation.
      purchaseOrder.adjustment = managerPurchaseOrder.adjustment;
      purchaseOrder.bill_city = managerPurchaseOrder.bill_city;
      purchaseOrder.bill_code = managerPurchaseOrder.bill_code;
      purchaseOrder.bill_country = managerPurchaseOrder.bill_country;
      purchaseOrder.bill_pobox = managerPurchaseOrder.bill_pobox;
      purchaseOrder.bill_state = managerPurchaseOrder.bill_state;
      purchaseOrder.bill_street = managerPurchaseOrder.bill_street;
      purchaseOrder.billing_company_id = managerPurchaseOrder.billing_company_idSpecified ? (int?)managerPurchaseOrder.billing_company_id : null;
      purchaseOrder.carrier = managerPurchaseOrder.carrier;
      purchaseOrder.contactid = managerPurchaseOrder.contactidSpecified ? (int?)managerPurchaseOrder.contactid : null;
      purchaseOrder.conversion_rate = managerPurchaseOrder.conversion_rate;
      purchaseOrder.currency_id = managerPurchaseOrder.currency_id;
      purchaseOrder.description = managerPurchaseOrder.description;
      purchaseOrder.discount_amount = managerPurchaseOrder.discount_amount;
      purchaseOrder.discount_percent = managerPurchaseOrder.discount_percent;
      purchaseOrder.duedate = managerPurchaseOrder.duedate;
      purchaseOrder.exciseduty = managerPurchaseOrder.exciseduty;
      purchaseOrder.ext_purchaseorder_no = managerPurchaseOrder.ext_purchaseorder_no;
      purchaseOrder.postatus = managerPurchaseOrder.postatus;
      // A null products array skips the loop and leaves products at the new object's default; an
      // empty array gives an empty list.
      if (managerPurchaseOrder.products != null)
      {
        List<InventoryRow> inventoryRows = new List<InventoryRow>();
        // Each row is converted with the same field rules as the single-row Deserialize further
        // down, written out inline. A change to one copy must also be made in the other to keep
        // them in agreement.
        foreach (DorreNex.priroto.CrmPurchaseorderManager.InventoryRow managerInventoryRow in managerPurchaseOrder.products)
        {
          InventoryRow inventoryRow = new InventoryRow();
          inventoryRow.accounting_id = managerInventoryRow.accounting_id;
          // Same flag rule as above: a cleared agreement_periodSpecified gives null whatever
          // agreement_period holds.
          inventoryRow.agreement_period = managerInventoryRow.agreement_periodSpecified ? (int?)managerInventoryRow.agreement_period : null;
          // Nested custom fields are copied one by one into a new list; a null array leaves the
          // row's custom_fields unset.
          if (managerInventoryRow.custom_fields != null)
          {
            List<CustomField> inventoryRowCustomFields = new List<CustomField>();
            foreach (DorreNex.priroto.CrmPurchaseorderManager.CustomField managerCustomField in managerInventoryRow.custom_fields)
            {
              CustomField customField = new CustomField();
              customField.fieldlabel = managerCustomField.fieldlabel;
              customField.fieldname = managerCustomField.fieldname;
              customField.fieldvalue = managerCustomField.fieldvalue;
              inventoryRowCustomFields.Add(customField);
            }
            inventoryRow.custom_fields = inventoryRowCustomFields;
          }
          inventoryRow.description = managerInventoryRow.description;
          // These members come back as float?, so a cleared flag maps to null rather than 0.0.
          inventoryRow.discount_amount = managerInventoryRow.discount_amountSpecified ? (float?)managerInventoryRow.discount_amount : null;
          inventoryRow.discount_percent = managerInventoryRow.discount_percentSpecified ? (float?)managerInventoryRow.discount_percent : null;
          inventoryRow.lineitem_id = managerInventoryRow.lineitem_idSpecified ? (int?)managerInventoryRow.lineitem_id : null;
          inventoryRow.product_code = managerInventoryRow.product_code;
          inventoryRow.product_id = managerInventoryRow.product_id;
          inventoryRow.product_name = managerInventoryRow.product_name;
          inventoryRow.product_name2 = managerInventoryRow.product_name2;
          inventoryRow.project_id = managerInventoryRow.project_idSpecified ? (int?)managerInventoryRow.project_id : null;
          inventoryRow.qty = managerInventoryRow.qty;
          inventoryRow.qty_real = managerInventoryRow.qty_realSpecified ? (float?)managerInventoryRow.qty_real : null;
          inventoryRow.tax_percent = managerInventoryRow.tax_percentSpecified ? (float?)managerInventoryRow.tax_percent : null;
          inventoryRow.unit_price = managerInventoryRow.unit_price;
          inventoryRow.value_period = managerInventoryRow.value_periodSpecified ? (int?)managerInventoryRow.value_period : null;
          inventoryRows.Add(inventoryRow);
        }
        // The rows keep the manager array's order.
        purchaseOrder.products = inventoryRows;
      }
      // project_id, quoteid and vendorid follow the same flag-to-null rule as account_id.
      purchaseOrder.project_id = managerPurchaseOrder.project_idSpecified ? (int?)managerPurchaseOrder.project_id : null;
      purchaseOrder.purchaseorder_no = managerPurchaseOrder.purchaseorder_no;
      // purchaseorderid has no Specified flag and is copied as is.
      purchaseOrder.purchaseorderid = managerPurchaseOrder.purchaseorderid;
      purchaseOrder.quoteid = managerPurchaseOrder.quoteidSpecified ? (int?)managerPurchaseOrder.quoteid : null;
      purchaseOrder.requisition_no = managerPurchaseOrder.requisition_no;
      purchaseOrder.s_h_amount = managerPurchaseOrder.s_h_amount;
      purchaseOrder.salescommission = managerPurchaseOrder.salescommission;
      purchaseOrder.ship_city = managerPurchaseOrder.ship_city;
      purchaseOrder.ship_code = managerPurchaseOrder.ship_code;
      purchaseOrder.ship_country = managerPurchaseOrder.ship_country;
      purchaseOrder.ship_pobox = managerPurchaseOrder.ship_pobox;
      purchaseOrder.ship_state = managerPurchaseOrder.ship_state;
      purchaseOrder.ship_street = managerPurchaseOrder.ship_street;
      purchaseOrder.subject = managerPurchaseOrder.subject;
      purchaseOrder.subtotal = managerPurchaseOrder.subtotal;
      purchaseOrder.taxtype = managerPurchaseOrder.taxtype;
      purchaseOrder.terms_conditions = managerPurchaseOrder.terms_conditions;
      purchaseOrder.total = managerPurchaseOrder.total;
      purchaseOrder.tracking_no = managerPurchaseOrder.tracking_no;
      purchaseOrder.type = managerPurchaseOrder.type;
      purchaseOrder.user_id = managerPurchaseOrder.user_id;
      purchaseOrder.vendorid = managerPurchaseOrder.vendoridSpecified ? (int?)managerPurchaseOrder.vendorid : null;
      return purchaseOrder;
    }
    /// <summary>
    /// Single-row form of the inline row conversion in the purchase-order Deserialize. It reads a
    /// purchase-order manager row, so a quote-manager row cannot be passed to it.
    /// </summary>
    public static InventoryRow Deserialize (DorreNex.priroto.CrmPurchaseorderManager.InventoryRow managerInventoryRow)
    {
      InventoryRow inventoryRow = new InventoryRow();
      inventoryRow.accounting_id = managerInventoryRow.accounting_id;
      inventoryRow.agreement_period = managerInventoryRow.agreement_periodSpecified ? (int?)managerInventoryRow.agreement_period : null;
      // Custom fields are converted inline rather than through Deserialize(CustomField); the
      // result is the same three-member copy into a new list.
      if (managerInventoryRow.custom_fields != null)
      {
        List<CustomField> customFields = new List<CustomField>();
        foreach (DorreNex.priroto.CrmPurchaseorderManager.CustomField managerCustomField in managerInventoryRow.custom_fields)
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
      // Example: discount_amountSpecified false gives null even if discount_amount holds 5.0; true
      // with 0.0 gives 0.0.
      inventoryRow.discount_amount = managerInventoryRow.discount_amountSpecified ? (float?)managerInventoryRow.discount_amount : null;
      inventoryRow.discount_percent = managerInventoryRow.discount_percentSpecified ? (float?)managerInventoryRow.discount_percent : null;
      inventoryRow.lineitem_id = managerInventoryRow.lineitem_idSpecified ? (int?)managerInventoryRow.lineitem_id : null;
      inventoryRow.product_code = managerInventoryRow.product_code;
      inventoryRow.product_id = managerInventoryRow.product_id;
      inventoryRow.product_name = managerInventoryRow.product_name;
      inventoryRow.product_name2 = managerInventoryRow.product_name2;
      inventoryRow.project_id = managerInventoryRow.project_idSpecified ? (int?)managerInventoryRow.project_id : null;
      inventoryRow.qty = managerInventoryRow.qty;
      inventoryRow.qty_real = managerInventoryRow.qty_realSpecified ? (float?)managerInventoryRow.qty_real : null;
      inventoryRow.tax_percent = managerInventoryRow.tax_percentSpecified ? (float?)managerInventoryRow.tax_percent : null;
      inventoryRow.unit_price = managerInventoryRow.unit_price;
      inventoryRow.value_period = managerInventoryRow.value_periodSpecified ? (int?)managerInventoryRow.value_period : null;
      return inventoryRow;
    }
    /// <summary>
    /// Returns a new list with one converted row per input row, in the same order. Empty input
    /// gives an empty list; a null list throws at the foreach.
    /// </summary>
    public static List<InventoryRow> Deserialize (List<DorreNex.priroto.CrmPurchaseorderManager.InventoryRow> managerInventoryRows)
    {
      List<InventoryRow> inventoryRows = new List<InventoryRow>();
      foreach (DorreNex.priroto.CrmPurchaseorderManager.InventoryRow managerInventoryRow in managerInventoryRows)
      {
        inventoryRows.Add(Deserialize(managerInventoryRow));
      }
      return inventoryRows;
    }

    /// <summary>
    /// Copies label, name and value into a new data-side field. The values are assigned unchanged,
    /// null included.
    /// </summary>
    public static CustomField Deserialize (DorreNex.priroto.CrmPurchaseorderManager.CustomField managerCustomField)
    {
      return new CustomField
      {
        fieldlabel = managerCustomField.fieldlabel,
        fieldname = managerCustomField.fieldname,
        fieldvalue = managerCustomField.fieldvalue
      };
    }
    /// <summary>
    /// The loop variable is named customField but holds the manager type. Each element goes through
    /// the single-field Deserialize above, and order is kept.
    /// </summary>
    public static List<CustomField> Deserialize (List<DorreNex.priroto.CrmPurchaseorderManager.CustomField> managerCustomFields)
    {
      List<CustomField> customFields = new List<CustomField>();
      foreach (DorreNex.priroto.CrmPurchaseorderManager.CustomField customField in managerCustomFields)
      {
        customFields.Add(Deserialize(customField));
      }
      return customFields;
    }

    /// <summary>
    /// Each manager order goes through the single-order Deserialize, so its products and their
    /// custom fields are converted too.
    /// </summary>
    public static List<PurchaseOrder> Deserialize (List<DorreNex.priroto.CrmPurchaseorderManager.PurchaseOrder> managerPurchaseOrders)
    {
      List<PurchaseOrder> purchaseOrders = new List<PurchaseOrder>();
      // Without braces, only this Add forms the loop body; a statement added under it would run
      // once, after the loop.
      foreach (DorreNex.priroto.CrmPurchaseorderManager.PurchaseOrder managerPurchaseOrder in managerPurchaseOrders)
        purchaseOrders.Add(Deserialize(managerPurchaseOrder));
      return purchaseOrders;
    }

    #endregion

    #region Quote

    /// <summary>
    /// Builds a quote-manager Quote from a data-side quote. Nullable ids and counts become a value
    /// plus a Specified flag. Custom fields become QuoteCustomField objects. Products are converted
    /// inline with the same mapping as the quote-manager row overload further down. A null quote
    /// throws NullReferenceException at the first read.
    /// </summary>
    public static void Serialize(Quote quote, out DorreNex.priroto.CrmQuoteManager.Quote managerQuote)
    {
      // A new object is assigned first; members not set below keep the manager type's defaults.
      managerQuote = new DorreNex.priroto.CrmQuoteManager.Quote();

      managerQuote.account_code_ext = quote.account_code_ext;
      // account_id is assigned directly with no Specified flag, unlike assigned_user_id and the
      // other optional ids that follow.
      managerQuote.account_id = quote.account_id;
      // Example: assigned_user_id null gives 0 with assigned_user_idSpecified false; 7 gives 7
      // with true. campaign_id, contact_id, count1, must_win and potential_id follow the same
      // rule.
      managerQuote.assigned_user_id = quote.assigned_user_id.HasValue ? quote.assigned_user_id.Value : 0;
      managerQuote.assigned_user_idSpecified = quote.assigned_user_id.HasValue ? true : false;
      managerQuote.bill_city = quote.bill_city;
      managerQuote.bill_code = quote.bill_code;
      managerQuote.bill_country = quote.bill_country;
      managerQuote.bill_pobox = quote.bill_pobox;
      managerQuote.bill_state = quote.bill_state;
      managerQuote.bill_street = quote.bill_street;
      managerQuote.campaign_id = quote.campaign_id.HasValue ? quote.campaign_id.Value : 0;
      managerQuote.campaign_idSpecified = quote.campaign_id.HasValue ? true : false;
      managerQuote.carrier = quote.carrier;
      managerQuote.contact_code_ext = quote.contact_code_ext;
      managerQuote.contact_id = quote.contact_id.HasValue ? quote.contact_id.Value : 0;
      managerQuote.contact_idSpecified = quote.contact_id.HasValue ? true : false;
      managerQuote.count1 = quote.count1.HasValue ? quote.count1.Value : 0;
      managerQuote.count1Specified = quote.count1.HasValue ? true : false;
      managerQuote.currency_id = quote.currency_id;
      // Quote-level custom fields use the quote manager's QuoteCustomField type, while the
      // row-level fields further on use its CustomField type.
      if (quote.custom_fields != null)
      {
        List<DorreNex.priroto.CrmQuoteManager.QuoteCustomField> customFields = new List<DorreNex.priroto.CrmQuoteManager.QuoteCustomField>();
        foreach (QuoteCustomField quoteCustomField in quote.custom_fields)
        {
          DorreNex.priroto.CrmQuoteManager.QuoteCustomField managerQuoteCustomField = new DorreNex.priroto.CrmQuoteManager.QuoteCustomField();
          managerQuoteCustomField.fieldlabel = quoteCustomField.fieldlabel;
          managerQuoteCustomField.fieldname = quoteCustomField.fieldname;
          managerQuoteCustomField.fieldvalue = quoteCustomField.fieldvalue;
          customFields.Add(managerQuoteCustomField);
        }
        // A null custom_fields list leaves managerQuote.custom_fields at its default; otherwise
        // the array keeps the list's order.
        managerQuote.custom_fields = customFields.ToArray();
      }
      managerQuote.description = quote.description;
      // Billing-start and net-effect members have no Specified flags and are copied unchanged.
      managerQuote.expected_billing_start = quote.expected_billing_start;
      managerQuote.expected_billing_start_onetime = quote.expected_billing_start_onetime;
      managerQuote.id = quote.id;
      managerQuote.must_win = quote.must_win.HasValue ? quote.must_win.Value : 0;
      managerQuote.must_winSpecified = quote.must_win.HasValue ? true : false;
      managerQuote.net_effect_vma = quote.net_effect_vma;
      managerQuote.net_effect_vma_onetime = quote.net_effect_vma_onetime;
      managerQuote.potential_id = quote.potential_id.HasValue ? quote.potential_id.Value : 0;
      managerQuote.potential_idSpecified = quote.potential_id.HasValue ? true : false;
      // Products are converted inline. Each row follows the same mapping as
      // Serialize(InventoryRow, out CrmQuoteManager.InventoryRow), so a change to one must be made
      // in both.
      if (quote.products != null)
      {
        List<DorreNex.priroto.CrmQuoteManager.InventoryRow> managerInventoryRows = new List<DorreNex.priroto.CrmQuoteManager.InventoryRow>();
        foreach (InventoryRow inventoryRow in quote.products)
        {
          DorreNex.priroto.CrmQuoteManager.InventoryRow managerInventoryRow = new DorreNex.priroto.CrmQuoteManager.InventoryRow();
          managerInventoryRow.accounting_id = inventoryRow.accounting_id;
          // Same value-plus-flag mapping as the purchase-order rows: null becomes 0 with
          // agreement_periodSpecified false.
          managerInventoryRow.agreement_period = inventoryRow.agreement_period.HasValue ? inventoryRow.agreement_period.Value : 0;
          managerInventoryRow.agreement_periodSpecified = inventoryRow.agreement_period.HasValue ? true : false;
          if (inventoryRow.custom_fields != null)
          {
            List<DorreNex.priroto.CrmQuoteManager.CustomField> customFields = new List<DorreNex.priroto.CrmQuoteManager.CustomField>();
            foreach (CustomField customField in inventoryRow.custom_fields)
            {
              DorreNex.priroto.CrmQuoteManager.CustomField managerCustomField = new DorreNex.priroto.CrmQuoteManager.CustomField();
              managerCustomField.fieldlabel = customField.fieldlabel;
              managerCustomField.fieldname = customField.fieldname;
              managerCustomField.fieldvalue = customField.fieldvalue;
              customFields.Add(managerCustomField);
            }
            managerInventoryRow.custom_fields = customFields.ToArray();
          }
          managerInventoryRow.description = inventoryRow.description;
          // Cast to float for the manager row, as in the purchase-order row converter.
          managerInventoryRow.discount_amount = inventoryRow.discount_amount.HasValue ? (float)inventoryRow.discount_amount.Value : 0.0f;
          managerInventoryRow.discount_amountSpecified = inventoryRow.discount_amount.HasValue ? true : false;
          managerInventoryRow.discount_percent = inventoryRow.discount_percent.HasValue ? (float)inventoryRow.discount_percent.Value : 0.0f;
          managerInventoryRow.discount_percentSpecified = inventoryRow.discount_percent.HasValue ? true : false;
          managerInventoryRow.lineitem_id = inventoryRow.lineitem_id.HasValue ? inventoryRow.lineitem_id.Value : 0;
          managerInventoryRow.lineitem_idSpecified = inventoryRow.lineitem_id.HasValue ? true : false;
          managerInventoryRow.product_code = inventoryRow.product_code;
          managerInventoryRow.product_id = inventoryRow.product_id;
          managerInventoryRow.product_name = inventoryRow.product_name;
          managerInventoryRow.product_name2 = inventoryRow.product_name2;
          managerInventoryRow.project_id = inventoryRow.project_id.HasValue ? inventoryRow.project_id.Value : 0;
          managerInventoryRow.project_idSpecified = inventoryRow.project_id.HasValue ? true : false;
          managerInventoryRow.qty = inventoryRow.qty;
          managerInventoryRow.qty_real = inventoryRow.qty_real.HasValue ? (float)inventoryRow.qty_real.Value : 0.0f;
          managerInventoryRow.qty_realSpecified = inventoryRow.qty_real.HasValue ? true : false;
          managerInventoryRow.tax_percent = inventoryRow.tax_percent.HasValue ? (float)inventoryRow.tax_percent.Value : 0.0f;
          managerInventoryRow.tax_percentSpecified = inventoryRow.tax_percent.HasValue ? true : false;
          managerInventoryRow.unit_price = inventoryRow.unit_price;
          managerInventoryRow.value_period = inventoryRow.value_period.HasValue ? inventoryRow.value_period.Value : 0;
          managerInventoryRow.value_periodSpecified = inventoryRow.value_period.HasValue ? true : false;
          managerInventoryRows.Add(managerInventoryRow);
        }
        // Products are set only when the data quote had a product list; a null list leaves the
        // default, and row order is kept.
        managerQuote.products = managerInventoryRows.ToArray();
      }
      // The remaining members are copied unchanged, with no flags.
      managerQuote.quote_code_ext = quote.quote_code_ext;
      managerQuote.quote_no = quote.quote_no;
      managerQuote.sales_type = quote.sales_type;
      managerQuote.segment1 = quote.segment1;
      managerQuote.segment2 = quote.segment2;
      managerQuote.ship_city = quote.ship_city;
      managerQuote.ship_code = quote.ship_code;
      managerQuote.ship_country = quote.ship_country;
      managerQuote.ship_pobox = quote.ship_pobox;
      managerQuote.ship_state = quote.ship_state;
      managerQuote.ship_street = quote.ship_street;
      managerQuote.source = quote.source;
      managerQuote.stage = quote.stage;
      managerQuote.subject = quote.subject;
      managerQuote.terms_and_conditions = quote.terms_and_conditions;
      managerQuote.valid_till = quote.valid_till;
    }
    /// <summary>
    /// Copies three members into a new quote-manager QuoteCustomField. The quote converter above
    /// repeats these assignments inline.
    /// </summary>
    public static void Serialize(QuoteCustomField quoteCustomField, out DorreNex.priroto.CrmQuoteManager.QuoteCustomField managerQuoteCustomField)
    {
      managerQuoteCustomField = new DorreNex.priroto.CrmQuoteManager.QuoteCustomField();
      managerQuoteCustomField.fieldlabel = quoteCustomField.fieldlabel;
      managerQuoteCustomField.fieldname = quoteCustomField.fieldname;
      managerQuoteCustomField.fieldvalue = quoteCustomField.fieldvalue;
    }
    /// <summary>
    /// Keeps input order and makes one new manager field per element. An empty list gives an empty
    /// list; a null list throws at the foreach.
    /// </summary>
    public static void Serialize(List<QuoteCustomField> quoteCustomFields, out List<DorreNex.priroto.CrmQuoteManager.QuoteCustomField> managerQuoteCustomFields)
    {
      managerQuoteCustomFields = new List<DorreNex.priroto.CrmQuoteManager.QuoteCustomField>();
      foreach (QuoteCustomField quoteCustomField in quoteCustomFields)
      {
        DorreNex.priroto.CrmQuoteManager.QuoteCustomField managerQuoteCustomField = null;
        Serialize(quoteCustomField, out managerQuoteCustomField);
        managerQuoteCustomFields.Add(managerQuoteCustomField);
      }
    }
    
    /// <summary>
    /// Quote-manager twin of the purchase-order row serializer, with the same mapping. The declared
    /// type of the caller's out variable decides which of the two a call binds to.
    /// </summary>
    public static void Serialize (InventoryRow inventoryRow, out DorreNex.priroto.CrmQuoteManager.InventoryRow managerInventoryRow)
    {
      managerInventoryRow = new DorreNex.priroto.CrmQuoteManager.InventoryRow();
      managerInventoryRow.accounting_id = inventoryRow.accounting_id;
      managerInventoryRow.agreement_period = inventoryRow.agreement_period.HasValue ? inventoryRow.agreement_period.Value : 0;
      managerInventoryRow.agreement_periodSpecified = inventoryRow.agreement_period.HasValue ? true : false;
      // A null custom_fields list leaves the manager row's custom_fields at its default; an empty
      // list gives an empty array.
      if (inventoryRow.custom_fields != null)
      {
        List<DorreNex.priroto.CrmQuoteManager.CustomField> customFields = new List<DorreNex.priroto.CrmQuoteManager.CustomField>();
        foreach (CustomField customField in inventoryRow.custom_fields)
        {
          DorreNex.priroto.CrmQuoteManager.CustomField managerCustomField = new DorreNex.priroto.CrmQuoteManager.CustomField();
          managerCustomField.fieldlabel = customField.fieldlabel;
          managerCustomField.fieldname = customField.fieldname;
          managerCustomField.fieldvalue = customField.fieldvalue;
          customFields.Add(managerCustomField);
        }
        managerInventoryRow.custom_fields = customFields.ToArray();
      }
      managerInventoryRow.description = inventoryRow.description;
      // Optional numbers are sent as value plus flag. For example, tax_percent 19 gives
      // tax_percent 19.0f with tax_percentSpecified true, while null gives 0.0f with false.
      managerInventoryRow.discount_amount = inventoryRow.discount_amount.HasValue ? (float)inventoryRow.discount_amount.Value : 0.0f;
      managerInventoryRow.discount_amountSpecified = inventoryRow.discount_amount.HasValue ? true : false;
      managerInventoryRow.discount_percent = inventoryRow.discount_percent.HasValue ? (float)inventoryRow.discount_percent.Value : 0.0f;
      managerInventoryRow.discount_percentSpecified = inventoryRow.discount_percent.HasValue ? true : false;
      managerInventoryRow.lineitem_id = inventoryRow.lineitem_id.HasValue ? inventoryRow.lineitem_id.Value : 0;
      managerInventoryRow.lineitem_idSpecified = inventoryRow.lineitem_id.HasValue ? true : false;
      managerInventoryRow.product_code = inventoryRow.product_code;
      managerInventoryRow.product_id = inventoryRow.product_id;
      managerInventoryRow.product_name = inventoryRow.product_name;
      managerInventoryRow.product_name2 = inventoryRow.product_name2;
      managerInventoryRow.project_id = inventoryRow.project_id.HasValue ? inventoryRow.project_id.Value : 0;
      managerInventoryRow.project_idSpecified = inventoryRow.project_id.HasValue ? true : false;
      managerInventoryRow.qty = inventoryRow.qty;
      managerInventoryRow.qty_real = inventoryRow.qty_real.HasValue ? (float)inventoryRow.qty_real.Value : 0.0f;
      managerInventoryRow.qty_realSpecified = inventoryRow.qty_real.HasValue ? true : false;
      managerInventoryRow.tax_percent = inventoryRow.tax_percent.HasValue ? (float)inventoryRow.tax_percent.Value : 0.0f;
      managerInventoryRow.tax_percentSpecified = inventoryRow.tax_percent.HasValue ? true : false;
      managerInventoryRow.unit_price = inventoryRow.unit_price;
      managerInventoryRow.value_period = inventoryRow.value_period.HasValue ? inventoryRow.value_period.Value : 0;
      managerInventoryRow.value_periodSpecified = inventoryRow.value_period.HasValue ? true : false;
    }
    /// <summary>
    /// Converts rows in order through the quote-manager single-row overload, which the out
    /// variable's type selects. Empty input gives an empty list.
    /// </summary>
    public static void Serialize(List<InventoryRow> inventoryRows, out List<DorreNex.priroto.CrmQuoteManager.InventoryRow> managerInventoryRows)
    {
      managerInventoryRows = new List<DorreNex.priroto.CrmQuoteManager.InventoryRow>();
      foreach (InventoryRow inventoryRow in inventoryRows)
      {
        DorreNex.priroto.CrmQuoteManager.InventoryRow managerInventoryRow = null;
        // The null initialiser is replaced by the callee, which assigns a new row before reading
        // any input.
        Serialize(inventoryRow, out managerInventoryRow);
        managerInventoryRows.Add(managerInventoryRow);
      }
    }
    
    #endregion

  }
}
