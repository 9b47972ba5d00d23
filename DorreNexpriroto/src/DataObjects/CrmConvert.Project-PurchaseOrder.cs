/*
 * Converts between the types in the CrmProjectManager and CrmPurchaseorderManager namespaces and
 * the same-named local data objects, field by field. Deserialize overloads build new local objects
 * from the manager objects. Serialize overloads hand back a new manager object through an out
 * parameter. Many manager values come in pairs: a plain value and an xxxSpecified flag. The local
 * types use nullables instead: a false flag becomes null, and a null becomes 0 with a false flag.
 * The aliases project, projectExternalExpense and projectCustomField name the manager types, so
 * overloads are picked by parameter type. Each list overload calls the single-item overload for
 * every element in order.
 */
using System.Collections.Generic;
using System.Linq;
using DorreNex.priroto.CrmCategoryManager;
using DorreNex.priroto.CrmCompanyManager;
using DorreNex.priroto.CrmContactManager;
using DorreNex.priroto.CrmProjectManager;
using DorreNex.priroto.DataObjects;
using DorreNex.priroto.CrmPurchaseorderManager;
using DorreNex.priroto.CrmSalesorderManager;
using DorreNex.priroto.CrmSalesorderManager2;
using DorreNex.priroto.CrmTasksManager;
using DorreNex.priroto.CrmUserManager;
using project = DorreNex.priroto.CrmProjectManager.Project;
using projectExternalExpense = DorreNex.priroto.CrmProjectManager.ProjectExternalExpense;
using projectCustomField = DorreNex.priroto.CrmProjectManager.ProjectCustomField;

namespace DorreNex.priroto.DataObjects
  {
  #region Class CrmConvert

  public static partial class CrmConvert
    {
    #region Deserialize Project

    /// <summary>
    /// Builds a local Project in which each optional id or amount is taken only when its Specified
    /// flag is true, otherwise null. For example, account_id 7 with account_idSpecified false gives
    /// account_id null. The rows and staff lists are created empty only when the manager arrays
    /// exist and stay null otherwise, so callers can tell a missing collection from an empty one.
    /// </summary>
    public static Project Deserialize(project managerProject)
      {
      Project project = new Project
        {
        account_id = managerProject.account_idSpecified ? managerProject.account_id : (int?) null,
        agreed_hours = managerProject.agreed_hoursSpecified ? managerProject.agreed_hours : (int?) null,
        assigned_user_id = managerProject.assigned_user_id,
        bill_description = managerProject.bill_description,
        bill_notice = managerProject.bill_notice,
        bill_reference = managerProject.bill_reference,
        billing_company_id = managerProject.billing_company_idSpecified ? managerProject.billing_company_id : (int?) null,
        contact_id = managerProject.contact_idSpecified ? managerProject.contact_id : (int?) null,     
        contract_id = managerProject.contract_idSpecified ? managerProject.contract_id : (int?) null,
        end_account_id = managerProject.end_account_idSpecified ? managerProject.end_account_id : (int?) null,
        end_date = managerProject.end_date,
        fixed_price = managerProject.fixed_priceSpecified ? managerProject.fixed_price : (int?) null,
        id = managerProject.id,
        price = managerProject.priceSpecified ? managerProject.price : (int?) null,
        product_id = managerProject.product_idSpecified ? managerProject.product_id : (int?) null,
        project_name = managerProject.project_name,
        project_no = managerProject.project_no,
        project_status = managerProject.project_status,
        rows = managerProject.rows != null ? new List<ProjectRow>() : null,
        staff = managerProject.staff != null ? new List<ProjectStaff>() : null,
        start_date = managerProject.start_date
        };
      // The check keeps Add off the rows list, which the initializer left null in this case. This
      // loop repeats the field mapping of the single ProjectRow overload below, so a mapping
      // change has to be made in both places.
      if (managerProject.rows != null)
        foreach (CrmProjectManager.ProjectRow managerRow in managerProject.rows)
          project.rows.Add(new ProjectRow
            {
            active = managerRow.active,
            agreed_hours = managerRow.agreed_hoursSpecified ? managerRow.agreed_hours : (int?) null,
            description = managerRow.description,
            end_date = managerRow.end_date,
            fixed_price = managerRow.fixed_priceSpecified ? managerRow.fixed_price : (int?) null,
            id = managerRow.idSpecified ? managerRow.id : (int?) null,
            name = managerRow.name,
            parent_id = managerRow.parent_idSpecified ? managerRow.parent_id : (int?) null,
            price = managerRow.priceSpecified ? managerRow.price : (int?) null,
            price_real = managerRow.price_realSpecified ? managerRow.price_real : (float?) null,
            product_id = managerRow.product_idSpecified ? managerRow.product_id : (int?) null,
            start_date = managerRow.start_date,
            type = managerRow.type
            });
      // Guarded like rows, because staff is only non-null when the manager array is. Only role and
      // user_id are copied, matching the single ProjectStaff overload.
      if (managerProject.staff != null)
        foreach (CrmProjectManager.ProjectStaff managerStaffRow in managerProject.staff)
          project.staff.Add(new ProjectStaff
            {
            role = managerStaffRow.role,
            user_id = managerStaffRow.user_id,
            });
      return project;
      }

    #endregion

    #region Deserialize ProjectRow

    /// <summary>
    /// Maps one manager row to a local row using the same Specified-to-null rule. Even id is
    /// optional here: idSpecified false yields a row whose id is null. A price_real of 12.5 with
    /// its flag set comes across as 12.5f, and with the flag clear as null.
    /// </summary>
    public static ProjectRow Deserialize(CrmProjectManager.ProjectRow managerProjectRow)
      {
      ProjectRow projectRow = new ProjectRow
        {
        active = managerProjectRow.active,
        agreed_hours = managerProjectRow.agreed_hoursSpecified ? managerProjectRow.agreed_hours : (int?) null,
        description = managerProjectRow.description,
        end_date = managerProjectRow.end_date,
        fixed_price = managerProjectRow.fixed_priceSpecified ? managerProjectRow.fixed_price : (int?) null,
        id = managerProjectRow.idSpecified ? managerProjectRow.id : (int?) null,
        name = managerProjectRow.name,
        parent_id = managerProjectRow.parent_idSpecified ? managerProjectRow.parent_id : (int?) null,
        price = managerProjectRow.priceSpecified ? managerProjectRow.price : (int?) null,
        price_real = managerProjectRow.price_realSpecified ? managerProjectRow.price_real : (float?) null,
        product_id = managerProjectRow.product_idSpecified ? managerProjectRow.product_id : (int?) null,
        start_date = managerProjectRow.start_date,
        type = managerProjectRow.type
        };
      return projectRow;
      }

    #endregion

    #region Deserialize ProjectRow List

    /// <summary>
    /// Returns a new list in the same order as the input. An empty input gives an empty list, and a
    /// null input throws at the foreach.
    /// </summary>
    public static List<ProjectRow> Deserialize(List<CrmProjectManager.ProjectRow> managerProjectRows)
      {
      List<ProjectRow> rows = new List<ProjectRow>();
      foreach (CrmProjectManager.ProjectRow managerRow in managerProjectRows)
        rows.Add(Deserialize(managerRow));
      return rows;
      }

    #endregion

    #region Deserialize ProjectStaff

    /// <summary>
    /// Copies role and user_id directly, since the manager staff type carries no Specified flags
    /// for them.
    /// </summary>
    public static ProjectStaff Deserialize(CrmProjectManager.ProjectStaff managerProjectStaff)
      {
      ProjectStaff staff = new ProjectStaff
        {
        role = managerProjectStaff.role,
        user_id = managerProjectStaff.user_id
        };
      return staff;
      }

    #endregion

    #region Deserialize ProjectStaff List

    /// <summary>
    /// Same looping rule as the row list: the order is kept, empty input gives empty output, and
    /// null input throws.
    /// </summary>
    public static List<ProjectStaff> Deserialize(List<CrmProjectManager.ProjectStaff> managerProjectStaffs)
      {
      List<ProjectStaff> staffs = new List<ProjectStaff>();
      foreach (CrmProjectManager.ProjectStaff managerStaff in managerProjectStaffs)
        staffs.Add(Deserialize(managerStaff));
      return staffs;
      }

    #endregion

    #region Deserialize Project List

    /// <summary>
    /// Each element goes through the single Project overload, so rows and staff are converted per
    /// project. A null list throws at the foreach.
    /// </summary>
    public static List<Project> Deserialize(List<project> managerProjects)
      {
      List<Project> projects = new List<Project>();
      foreach (project managerProject in managerProjects)
        projects.Add(Deserialize(managerProject));
      return projects;
      }

    #endregion
      
    #region Serialize ProjectExternalExpense

    /// <summary>
    /// Copies the 17 fields one to one and sets no Specified member, so every value is sent exactly
    /// as held. The out parameter always receives a fresh manager object.
    /// </summary>
    public static void Serialize(ProjectExternalExpense projectExternalExpense, out projectExternalExpense managerProjectExternalExpense)
      {
      managerProjectExternalExpense = new projectExternalExpense
        {
        amount = projectExternalExpense.amount,
        amount_eur = projectExternalExpense.amount_eur,
        amount_unit = projectExternalExpense.amount_unit,
        confirmed_payment = projectExternalExpense.confirmed_payment,
        confirmed_payment_info = projectExternalExpense.confirmed_payment_info,
        confirmed_payment_timestamp = projectExternalExpense.confirmed_payment_timestamp,
        creator_id = projectExternalExpense.creator_id,
        expense_class = projectExternalExpense.expense_class,
        expense_date = projectExternalExpense.expense_date,
        expense_type = projectExternalExpense.expense_type,
        invoice_type = projectExternalExpense.invoice_type,
        payment_period = projectExternalExpense.payment_period,
        product_id = projectExternalExpense.product_id,
        project_id = projectExternalExpense.project_id,
        project_row_id = projectExternalExpense.project_row_id,
        record_id_ext = projectExternalExpense.record_id_ext,
        user_id = projectExternalExpense.user_id
        };
      }

    #endregion

    #region Serialize ProjectExternalExpense List

    /// <summary>
    /// The out list is assigned before the loop, so it exists even when the input is empty. A null
    /// input list throws at the foreach.
    /// </summary>
    public static void Serialize(List<ProjectExternalExpense> projectExternalExpenses, out List<projectExternalExpense> managerProjectExternalExpenses)
      {
      managerProjectExternalExpenses = new List<CrmProjectManager.ProjectExternalExpense>();
      foreach (ProjectExternalExpense expense in projectExternalExpenses)
        {
        // A separate local is needed because an out argument must be a variable and cannot be a
        // list element.
        projectExternalExpense managerProjectExternalExpense;
        Serialize(expense, out managerProjectExternalExpense);
        managerProjectExternalExpenses.Add(managerProjectExternalExpense);
        }
      }

    #endregion

    #region Deserialize ProjectExternalExpense

    /// <summary>
    /// Reads the same 17 fields that the Serialize overload above writes. A Serialize followed by
    /// this call therefore gives back these values unchanged.
    /// </summary>
    public static ProjectExternalExpense Deserialize(projectExternalExpense managerProjectExternalExpense)
      {
      return new ProjectExternalExpense
        {
        amount = managerProjectExternalExpense.amount,
        amount_eur = managerProjectExternalExpense.amount_eur,
        amount_unit = managerProjectExternalExpense.amount_unit,
        confirmed_payment = managerProjectExternalExpense.confirmed_payment,
        confirmed_payment_info = managerProjectExternalExpense.confirmed_payment_info,
        confirmed_payment_timestamp = managerProjectExternalExpense.confirmed_payment_timestamp,
        creator_id = managerProjectExternalExpense.creator_id,
        expense_class = managerProjectExternalExpense.expense_class,
        expense_date = managerProjectExternalExpense.expense_date,
        expense_type = managerProjectExternalExpense.expense_type,
        invoice_type = managerProjectExternalExpense.invoice_type,
        payment_period = managerProjectExternalExpense.payment_period,
        product_id = managerProjectExternalExpense.product_id,
        project_id = managerProjectExternalExpense.project_id,
        project_row_id = managerProjectExternalExpense.project_row_id,
        record_id_ext = managerProjectExternalExpense.record_id_ext,
        user_id = managerProjectExternalExpense.user_id
        };
      }

    #endregion

    #region Deserialize ProjectExternalExpense List

    /// <summary>
    /// Converts every manager expense in order into a new list. A null list throws when enumerated.
    /// </summary>
    public static List<ProjectExternalExpense> Deserialize(List<projectExternalExpense> managerProjectExternalExpenses)
      {
      List<ProjectExternalExpense> expenses = new List<ProjectExternalExpense>();
      foreach (projectExternalExpense expense in managerProjectExternalExpenses)
        expenses.Add(Deserialize(expense));
      return expenses;
      }

    #endregion
      
    #region Serialize ProjectCustomField

    /// <summary>
    /// Only fieldlabel, fieldname and fieldvalue are carried over. There are no optional flags to
    /// translate.
    /// </summary>
    public static void Serialize(ProjectCustomField projectCustomField, out projectCustomField managerProjectCustomField)
      {
      managerProjectCustomField = new projectCustomField
        {
        fieldlabel = projectCustomField.fieldlabel,
        fieldname = projectCustomField.fieldname,
        fieldvalue = projectCustomField.fieldvalue
        };
      }

    #endregion

    #region Serialize ProjectCustomField List

    /// <summary>
    /// Builds the manager list element by element through the single-field overload. The output
    /// length always equals the input length.
    /// </summary>
    public static void Serialize(List<ProjectCustomField> projectCustomFields, out List<projectCustomField> managerProjectCustomFields)
      {
      managerProjectCustomFields = new List<CrmProjectManager.ProjectCustomField>();
      foreach (ProjectCustomField field in projectCustomFields)
        {
        projectCustomField managerProjectCustomField;
        // The out local receives each converted field before it is added, for the same reason as
        // in the external-expense loop.
        Serialize(field, out managerProjectCustomField);
        managerProjectCustomFields.Add(managerProjectCustomField);
        }
      }

    #endregion

    #region Deserialize ProjectCustomField

    /// <summary>
    /// Mirror of the single-field Serialize, copying the same three members back.
    /// </summary>
    public static ProjectCustomField Deserialize(projectCustomField managerProjectCustomField)
      {
      return new ProjectCustomField
        {
        fieldlabel = managerProjectCustomField.fieldlabel,
        fieldname = managerProjectCustomField.fieldname,
        fieldvalue = managerProjectCustomField.fieldvalue
        };
      }

    #endregion

    #region Deserialize ProjectCustomField List

    /// <summary>
    /// An empty list gives an empty list, and a null list throws at the foreach.
    /// </summary>
    public static List<ProjectCustomField> Deserialize(List<projectCustomField> managerProjectCustomFields)
      {
      List<ProjectCustomField> fields = new List<ProjectCustomField>();
      foreach (projectCustomField field in managerProjectCustomFields)
        fields.Add(Deserialize(field));
      return fields;
      }

    #endregion
      
    #region Serialize ProjectExpense

    /// <summary>
    /// Only amount, approver_id and creator_id are optional here. A null becomes 0 with its
    /// Specified flag false, and a value sets the flag true. For example, amount 3.5 gives amount
    /// 3.5f and amountSpecified true, while a null amount gives 0 and false. All other fields are
    /// copied as they are.
    /// </summary>
    public static void Serialize(ProjectExpense projectExpense, out CrmProjectManager.ProjectExpense managerProjectExpense)
      {
      managerProjectExpense = new CrmProjectManager.ProjectExpense
        {
        amount = projectExpense.amount.HasValue ? (float)projectExpense.amount.Value : 0,
        amountSpecified = projectExpense.amount.HasValue ? true : false,
        approved = projectExpense.approved,
        approver_id = projectExpense.approver_id.HasValue ? projectExpense.approver_id.Value : 0,
        approver_idSpecified = projectExpense.approver_id.HasValue ? true : false,
        created_at = projectExpense.created_at,
        creator_id = projectExpense.creator_id.HasValue ? projectExpense.creator_id.Value : 0,
        creator_idSpecified = projectExpense.creator_id.HasValue ? true : false,
        description = projectExpense.description,
        expense_date = projectExpense.expense_date,
        invoice_date = projectExpense.invoice_date,
        locked = projectExpense.locked,
        project_id = projectExpense.project_id,
        row_id = projectExpense.row_id,
        updated_at = projectExpense.updated_at,
        user_id = projectExpense.user_id
        };
      }

    #endregion

    #region Serialize ProjectExpense List

    /// <summary>
    /// Converts each local expense in order through the single-item Serialize and collects the
    /// results.
    /// </summary>
    public static void Serialize(List<ProjectExpense> projectExpenses, out List<CrmProjectManager.ProjectExpense> managerProjectExpenses)
      {
      managerProjectExpenses = new List<CrmProjectManager.ProjectExpense>();
      foreach (ProjectExpense expense in projectExpenses)
        {
        CrmProjectManager.ProjectExpense managerProjectExpense;
        Serialize(expense, out managerProjectExpense);
        managerProjectExpenses.Add(managerProjectExpense);
        }
      }

    #endregion

    #region Deserialize ProjectExpense

    /// <summary>
    /// A clear amountSpecified gives null whatever amount holds. So a null amount serialized as 0
    /// with a false flag comes back as null, not 0.
    /// </summary>
    public static ProjectExpense Deserialize(CrmProjectManager.ProjectExpense managerProjectExpense)
      {
      return new ProjectExpense
        {
        amount = managerProjectExpense.amountSpecified ? managerProjectExpense.amount : (float?) null,
        approved = managerProjectExpense.approved,
        approver_id = managerProjectExpense.approver_idSpecified ? managerProjectExpense.approver_id : (int?) null,
        created_at = managerProjectExpense.created_at,
        creator_id = managerProjectExpense.creator_idSpecified ? managerProjectExpense.creator_id : (int?) null,
        description = managerProjectExpense.description,
        expense_date = managerProjectExpense.expense_date,
        invoice_date = managerProjectExpense.invoice_date,
        locked = managerProjectExpense.locked,
        project_id = managerProjectExpense.project_id,
        row_id = managerProjectExpense.row_id,
        updated_at = managerProjectExpense.updated_at,
        user_id = managerProjectExpense.user_id
        };
      }

    #endregion

    #region Deserialize ProjectExpense List

    /// <summary>
    /// Each manager expense is converted in order. A null input throws at the foreach.
    /// </summary>
    public static List<ProjectExpense> Deserialize(List<CrmProjectManager.ProjectExpense> managerProjectExpenses)
      {
      List<ProjectExpense> expenses = new List<ProjectExpense>();
      foreach (CrmProjectManager.ProjectExpense expense in managerProjectExpenses)
        expenses.Add(Deserialize(expense));
      return expenses;
      }

    #endregion

    #region Serialize PurchaseOrder

    /// <summary>
    /// Fills a new manager purchase order member by member. Six optional ids (account_id,
    /// billing_company_id, contactid, project_id, quoteid, vendorid) become a value or 0 plus a
    /// Specified flag. Product lines and their custom fields are turned from local lists into the
    /// manager arrays.
    /// </summary>
    public static void Serialize(PurchaseOrder purchaseOrder, out CrmPurchaseorderManager.PurchaseOrder managerPurchaseOrder)
      {
      managerPurchaseOrder = new CrmPurchaseorderManager.PurchaseOrder();
      // With account_id null this writes 0 and leaves account_idSpecified false, so the 0 is
      // marked as absent rather than as a real id.
      managerPurchaseOrder.account_id = purchaseOrder.account_id.HasValue ? purchaseOrder.account_id.Value : 0;
      managerPurchaseOrder.account_idSpecified = purchaseOrder.account_id.HasValue ? true : false;
      managerPurchaseOrder.adjustment = purchaseOrder.adjustment;
      managerPurchaseOrder.bill_city = purchaseOrder.bill_city;
      managerPurchaseOrder.bill_code = purchaseOrder.bill_code;
      managerPurchaseOrder.bill_country = purchaseOrder.bill_country;
      managerPurchaseOrder.bill_pobox = purchaseOrder.bill_pobox;
      managerPurchaseOrder.bill_state = purchaseOrder.bill_state;
      managerPurchaseOrder.bill_street = purchaseOrder.bill_street;
      // The explicit int cast is only reached when HasValue is true. Casting a null nullable would
      // throw InvalidOperationException, so the order of the check matters.
      managerPurchaseOrder.billing_company_id = purchaseOrder.billing_company_id.HasValue ? (int) purchaseOrder.billing_company_id : 0;
      managerPurchaseOrder.billing_company_idSpecified = purchaseOrder.billing_company_id.HasValue ? true : false;
      managerPurchaseOrder.carrier = purchaseOrder.carrier;
      // Same guarded cast as billing_company_id: 0 with a false flag when contactid is null.
      managerPurchaseOrder.contactid = purchaseOrder.contactid.HasValue ? (int)purchaseOrder.contactid : 0;
      managerPurchaseOrder.contactidSpecified = purchaseOrder.contactid.HasValue ? true : false;
      managerPurchaseOrder.conversion_rate = purchaseOrder.conversion_rate;
      managerPurchaseOrder.currency_id = purchaseOrder.currency_id;
      managerPurchaseOrder.description = purchaseOrder.description;
      managerPurchaseOrder.discount_amount = purchaseOrder.discount_amount;
      managerPurchaseOrder.discount_percent = purchaseOrder.discount_percent;
      managerPurchaseOrder.duedate = purchaseOrder.duedate;
      managerPurchaseOrder.exciseduty = purchaseOrder.exciseduty;
      managerPurchaseOrder.ext_purchaseorder_no = purchaseOrder.ext_purchaseorder_no;
      managerPurchaseOrder.postatus = purchaseOrder.postatus;
      // When products is null, managerPurchaseOrder.products is never assigned and keeps whatever
      // the new manager object starts with. An empty list gives an empty array.
      if (purchaseOrder.products != null)
          {
        // The items are gathered in a List and turned into an array at the end, because the
        // manager member takes an array.
        var productsList = new List<CrmPurchaseorderManager.InventoryRow>();
        foreach (InventoryRow product in purchaseOrder.products)
          {
          var item = new CrmPurchaseorderManager.InventoryRow();
          item.accounting_id = product.accounting_id;
          // agreement_period follows the value-or-0 rule, with its Specified flag showing whether
          // a period was given.
          item.agreement_period = product.agreement_period.HasValue ? product.agreement_period.Value : 0;
          item.agreement_periodSpecified = product.agreement_period.HasValue ? true : false;
          // When a product has no custom_fields, item.custom_fields is left unassigned rather than
          // set to an empty array.
          if (product.custom_fields != null)
            {
            var customFields = new List<CrmPurchaseorderManager.CustomField>();
            foreach (CustomField customField in product.custom_fields)
              {
              var customFieldItem = new CrmPurchaseorderManager.CustomField();
              customFieldItem.fieldlabel = customField.fieldlabel;
              customFieldItem.fieldname = customField.fieldname;
              customFieldItem.fieldvalue = customField.fieldvalue;
              customFields.Add(customFieldItem);
              }
            // The custom fields are stored as an array in the same order as the product's list.
            item.custom_fields = customFields.ToArray();
            }
          item.description = product.description;
          // discount_amount, discount_percent, qty_real and tax_percent are cast to float and
          // flagged. For example, a tax_percent of 24 gives 24f with the flag true, while null
          // gives 0 with the flag false.
          item.discount_amount = product.discount_amount.HasValue ? (float)product.discount_amount.Value : 0;
          item.discount_amountSpecified = product.discount_amount.HasValue ? true : false;
          item.discount_percent = product.discount_percent.HasValue ? (float)product.discount_percent.Value : 0;
          item.discount_percentSpecified = product.discount_percent.HasValue ? true : false;
          item.lineitem_id = product.lineitem_id.HasValue ? product.lineitem_id.Value : 0;
          item.lineitem_idSpecified = product.lineitem_id.HasValue ? true : false;
          item.product_code = product.product_code;
          item.product_id = product.product_id;
          item.product_name = product.product_name;
          item.product_name2 = product.product_name2;
          item.project_id = product.project_id.HasValue ? product.project_id.Value : 0;
          item.project_idSpecified = product.project_id.HasValue ? true : false;
          // qty is copied directly and has no flag, unlike qty_real, which is optional.
          item.qty = product.qty;
          item.qty_real = product.qty_real.HasValue ? (float)product.qty_real.Value : 0;
          item.qty_realSpecified = product.qty_real.HasValue ? true : false;
          item.tax_percent = product.tax_percent.HasValue ? (float)product.tax_percent.Value : 0;
          item.tax_percentSpecified = product.tax_percent.HasValue ? true : false;
          item.unit_price = product.unit_price;
          item.value_period = product.value_period.HasValue ? product.value_period.Value : 0;
          item.value_periodSpecified = product.value_period.HasValue ? true : false;
          productsList.Add(item);
          }
        // Assigned only after all products are converted, so the array matches the local list one
        // to one and in order.
        managerPurchaseOrder.products = productsList.ToArray();
        }
      // The explicit cast is guarded by HasValue, as with billing_company_id.
      managerPurchaseOrder.project_id = purchaseOrder.project_id.HasValue ? (int) purchaseOrder.project_id : 0;
      managerPurchaseOrder.project_idSpecified = purchaseOrder.project_id.HasValue ? true : false;
      managerPurchaseOrder.purchaseorder_no = purchaseOrder.purchaseorder_no;
      managerPurchaseOrder.purchaseorderid = purchaseOrder.purchaseorderid;
      // A null quoteid becomes 0 with quoteidSpecified false.
      managerPurchaseOrder.quoteid = purchaseOrder.quoteid.HasValue ? (int)purchaseOrder.quoteid : 0;
      managerPurchaseOrder.quoteidSpecified = purchaseOrder.quoteid.HasValue ? true : false;
      managerPurchaseOrder.requisition_no = purchaseOrder.requisition_no;
      managerPurchaseOrder.s_h_amount = purchaseOrder.s_h_amount;
      managerPurchaseOrder.salescommission = purchaseOrder.salescommission;
      managerPurchaseOrder.ship_city = purchaseOrder.ship_city;
      managerPurchaseOrder.ship_code = purchaseOrder.ship_code;
      managerPurchaseOrder.ship_country = purchaseOrder.ship_country;
      managerPurchaseOrder.ship_pobox = purchaseOrder.ship_pobox;
      managerPurchaseOrder.ship_state = purchaseOrder.ship_state;
      managerPurchaseOrder.ship_street = purchaseOrder.ship_street;
      managerPurchaseOrder.subject = purchaseOrder.subject;
      managerPurchaseOrder.subtotal = purchaseOrder.subtotal;
      managerPurchaseOrder.taxtype = purchaseOrder.taxtype;
      managerPurchaseOrder.terms_conditions = purchaseOrder.terms_conditions;
      managerPurchaseOrder.total = purchaseOrder.total;
      managerPurchaseOrder.tracking_no = purchaseOrder.tracking_no;
      managerPurchaseOrder.type = purchaseOrder.type;
      managerPurchaseOrder.user_id = purchaseOrder.user_id;
      // vendorid follows the same rule: 0 plus a false flag when absent, otherwise the value with
      // the flag true.
      managerPurchaseOrder.vendorid = purchaseOrder.vendorid.HasValue ? purchaseOrder.vendorid.Value : 0;
      managerPurchaseOrder.vendoridSpecified = purchaseOrder.vendorid.HasValue ? true : false;
      }
      #endregion
      }

      #endregion

      }
