namespace DorreNex.priroto.CrmPurchaseorderManager {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    public class CrmIntegrationWebserviceSession : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sessionIDField;
        
        public string sessionID {
            get {
                return this.sessionIDField;
            }
            set {
                this.sessionIDField = value;
                this.RaisePropertyChanged("sessionID");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    public class CustomField : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fieldlabelField;
        
        private string fieldnameField;
        
        private string fieldvalueField;
        
        public string fieldlabel {
            get {
                return this.fieldlabelField;
            }
            set {
                this.fieldlabelField = value;
                this.RaisePropertyChanged("fieldlabel");
            }
        }
        
        public string fieldname {
            get {
                return this.fieldnameField;
            }
            set {
                this.fieldnameField = value;
                this.RaisePropertyChanged("fieldname");
            }
        }
        
        public string fieldvalue {
            get {
                return this.fieldvalueField;
            }
            set {
                this.fieldvalueField = value;
                this.RaisePropertyChanged("fieldvalue");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    public class InventoryRow : object, System.ComponentModel.INotifyPropertyChanged {
        private string accounting_idField;
        private int agreement_periodField;
        private bool agreement_periodFieldSpecified;
        private DorreNex.priroto.CrmPurchaseorderManager.CustomField[] custom_fieldsField;
        private string descriptionField;
        private float discount_amountField;
        private bool discount_amountFieldSpecified;
        private float discount_percentField;
        private bool discount_percentFieldSpecified;
        private int lineitem_idField;
        private bool lineitem_idFieldSpecified;
        private string product_codeField;
        private int product_idField;
        private string product_nameField;
        private string product_name2Field;
        private int project_idField;
        private bool project_idFieldSpecified;
        private int qtyField;
        private float qty_realField;
        private bool qty_realFieldSpecified;
        private float tax_percentField;
        private bool tax_percentFieldSpecified;
        private float unit_priceField;
        private int value_periodField;
        private bool value_periodFieldSpecified;
        public string accounting_id {
            get {
                return this.accounting_idField;
            }
            set {
                this.accounting_idField = value;
                this.RaisePropertyChanged("accounting_id");
            }
        }
        public int agreement_period {
            get {
                return this.agreement_periodField;
            }
            set {
                this.agreement_periodField = value;
                this.RaisePropertyChanged("agreement_period");
            }
        }
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool agreement_periodSpecified {
            get {
                return this.agreement_periodFieldSpecified;
            }
            set {
                this.agreement_periodFieldSpecified = value;
                this.RaisePropertyChanged("agreement_periodSpecified");
            }
        }
        public CustomField[] custom_fields {
            get {
                return this.custom_fieldsField;
            }
            set {
                this.custom_fieldsField = value;
                this.RaisePropertyChanged("custom_fields");
            }
        }
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }
        public float discount_amount {
            get {
                return this.discount_amountField;
            }
            set {
                this.discount_amountField = value;
                this.RaisePropertyChanged("discount_amount");
            }
        }
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool discount_amountSpecified {
            get {
                return this.discount_amountFieldSpecified;
            }
            set {
                this.discount_amountFieldSpecified = value;
                this.RaisePropertyChanged("discount_amountSpecified");
            }
        }
        public float discount_percent {
            get {
                return this.discount_percentField;
            }
            set {
                this.discount_percentField = value;
                this.RaisePropertyChanged("discount_percent");
            }
        }
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool discount_percentSpecified {
            get {
                return this.discount_percentFieldSpecified;
            }
            set {
                this.discount_percentFieldSpecified = value;
                this.RaisePropertyChanged("discount_percentSpecified");
            }
        }
        public int lineitem_id {
            get {
                return this.lineitem_idField;
            }
            set {
                this.lineitem_idField = value;
                this.RaisePropertyChanged("lineitem_id");
            }
        }
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool lineitem_idSpecified {
            get {
                return this.lineitem_idFieldSpecified;
            }
            set {
                this.lineitem_idFieldSpecified = value;
                this.RaisePropertyChanged("lineitem_idSpecified");
            }
        }
        public string product_code {
            get {
                return this.product_codeField;
            }
            set {
                this.product_codeField = value;
                this.RaisePropertyChanged("product_code");
            }
        }
        public int product_id {
            get {
                return this.product_idField;
            }
            set {
                this.product_idField = value;
                this.RaisePropertyChanged("product_id");
            }
        }
        public string product_name {
            get {
                return this.product_nameField;
            }
            set {
                this.product_nameField = value;
                this.RaisePropertyChanged("product_name");
            }
        }
        public string product_name2 {
            get {
                return this.product_name2Field;
            }
            set {
                this.product_name2Field = value;
                this.RaisePropertyChanged("product_name2");
            }
        }
        public int project_id {
            get {
                return this.project_idField;
            }
            set {
                this.project_idField = value;
                this.RaisePropertyChanged("project_id");
            }
        }
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool project_idSpecified {
            get {
                return this.project_idFieldSpecified;
            }
            set {
                this.project_idFieldSpecified = value;
                this.RaisePropertyChanged("project_idSpecified");
            }
        }
        public int qty {
            get {
                return this.qtyField;
            }
            set {
                this.qtyField = value;
                this.RaisePropertyChanged("qty");
            }
        }
        public float qty_real {
            get {
                return this.qty_realField;
            }
            set {
                this.qty_realField = value;
                this.RaisePropertyChanged("qty_real");
            }
        }
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool qty_realSpecified {
            get {
                return this.qty_realFieldSpecified;
            }
            set {
                this.qty_realFieldSpecified = value;
                this.RaisePropertyChanged("qty_realSpecified");
            }
        }
        public float tax_percent {
            get {
                return this.tax_percentField;
            }
            set {
                this.tax_percentField = value;
                this.RaisePropertyChanged("tax_percent");
            }
        }
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool tax_percentSpecified {
            get {
                return this.tax_percentFieldSpecified;
            }
            set {
                this.tax_percentFieldSpecified = value;
                this.RaisePropertyChanged("tax_percentSpecified");
            }
        }
        public float unit_price {
            get {
                return this.unit_priceField;
            }
            set {
                this.unit_priceField = value;
                this.RaisePropertyChanged("unit_price");
            }
        }
        public int value_period {
            get {
                return this.value_periodField;
            }
            set {
                this.value_periodField = value;
                this.RaisePropertyChanged("value_period");
            }
        }
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool value_periodSpecified {
            get {
                return this.value_periodFieldSpecified;
            }
            set {
                this.value_periodFieldSpecified = value;
                this.RaisePropertyChanged("value_periodSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    public class PurchaseOrder : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int account_idField;
        
        private bool account_idFieldSpecified;
        
        private float adjustmentField;
        
        private string bill_cityField;
        
        private string bill_codeField;
        
        private string bill_countryField;
        
        private string bill_poboxField;
        
        private string bill_stateField;
        
        private string bill_streetField;
        
        private int billing_company_idField;
        
        private bool billing_company_idFieldSpecified;
        
        private string carrierField;
        
        private int contactidField;
        
        private bool contactidFieldSpecified;
        
        private float conversion_rateField;
        
        private int currency_idField;
        
        private string descriptionField;
        
        private float discount_amountField;
        
        private float discount_percentField;
        
        private string duedateField;
        
        private string excisedutyField;
        
        private string ext_purchaseorder_noField;
        
        private string postatusField;
        
        private InventoryRow[] productsField;
        
        private int project_idField;
        
        private bool project_idFieldSpecified;
        
        private string purchaseorder_noField;
        
        private int purchaseorderidField;
        
        private int quoteidField;
        
        private bool quoteidFieldSpecified;
        
        private string requisition_noField;
        
        private float s_h_amountField;
        
        private float salescommissionField;
        
        private string ship_cityField;
        
        private string ship_codeField;
        
        private string ship_countryField;
        
        private string ship_poboxField;
        
        private string ship_stateField;
        
        private string ship_streetField;
        
        private string subjectField;
        
        private float subtotalField;
        
        private string taxtypeField;
        
        private string terms_conditionsField;
        
        private float totalField;
        
        private string tracking_noField;
        
        private string typeField;
        
        private int user_idField;
        
        private int vendoridField;
        
        private bool vendoridFieldSpecified;
        
        public int account_id {
            get {
                return this.account_idField;
            }
            set {
                this.account_idField = value;
                this.RaisePropertyChanged("account_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool account_idSpecified {
            get {
                return this.account_idFieldSpecified;
            }
            set {
                this.account_idFieldSpecified = value;
                this.RaisePropertyChanged("account_idSpecified");
            }
        }
        
        public float adjustment {
            get {
                return this.adjustmentField;
            }
            set {
                this.adjustmentField = value;
                this.RaisePropertyChanged("adjustment");
            }
        }
        
        public string bill_city {
            get {
                return this.bill_cityField;
            }
            set {
                this.bill_cityField = value;
                this.RaisePropertyChanged("bill_city");
            }
        }
        
        public string bill_code {
            get {
                return this.bill_codeField;
            }
            set {
                this.bill_codeField = value;
                this.RaisePropertyChanged("bill_code");
            }
        }
        
        public string bill_country {
            get {
                return this.bill_countryField;
            }
            set {
                this.bill_countryField = value;
                this.RaisePropertyChanged("bill_country");
            }
        }
        
        public string bill_pobox {
            get {
                return this.bill_poboxField;
            }
            set {
                this.bill_poboxField = value;
                this.RaisePropertyChanged("bill_pobox");
            }
        }
        
        public string bill_state {
            get {
                return this.bill_stateField;
            }
            set {
                this.bill_stateField = value;
                this.RaisePropertyChanged("bill_state");
            }
        }
        
        public string bill_street {
            get {
                return this.bill_streetField;
            }
            set {
                this.bill_streetField = value;
                this.RaisePropertyChanged("bill_street");
            }
        }
        
        public int billing_company_id {
            get {
                return this.billing_company_idField;
            }
            set {
                this.billing_company_idField = value;
                this.RaisePropertyChanged("billing_company_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool billing_company_idSpecified {
            get {
                return this.billing_company_idFieldSpecified;
            }
            set {
                this.billing_company_idFieldSpecified = value;
                this.RaisePropertyChanged("billing_company_idSpecified");
            }
        }
        
        public string carrier {
            get {
                return this.carrierField;
            }
            set {
                this.carrierField = value;
                this.RaisePropertyChanged("carrier");
            }
        }
        
        public int contactid {
            get {
                return this.contactidField;
            }
            set {
                this.contactidField = value;
                this.RaisePropertyChanged("contactid");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool contactidSpecified {
            get {
                return this.contactidFieldSpecified;
            }
            set {
                this.contactidFieldSpecified = value;
                this.RaisePropertyChanged("contactidSpecified");
            }
        }
        
        public float conversion_rate {
            get {
                return this.conversion_rateField;
            }
            set {
                this.conversion_rateField = value;
                this.RaisePropertyChanged("conversion_rate");
            }
        }
        
        public int currency_id {
            get {
                return this.currency_idField;
            }
            set {
                this.currency_idField = value;
                this.RaisePropertyChanged("currency_id");
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }
        
        public float discount_amount {
            get {
                return this.discount_amountField;
            }
            set {
                this.discount_amountField = value;
                this.RaisePropertyChanged("discount_amount");
            }
        }
        
        public float discount_percent {
            get {
                return this.discount_percentField;
            }
            set {
                this.discount_percentField = value;
                this.RaisePropertyChanged("discount_percent");
            }
        }
        
        public string duedate {
            get {
                return this.duedateField;
            }
            set {
                this.duedateField = value;
                this.RaisePropertyChanged("duedate");
            }
        }
        
        public string exciseduty {
            get {
                return this.excisedutyField;
            }
            set {
                this.excisedutyField = value;
                this.RaisePropertyChanged("exciseduty");
            }
        }
        
        public string ext_purchaseorder_no {
            get {
                return this.ext_purchaseorder_noField;
            }
            set {
                this.ext_purchaseorder_noField = value;
                this.RaisePropertyChanged("ext_purchaseorder_no");
            }
        }
        
        public string postatus {
            get {
                return this.postatusField;
            }
            set {
                this.postatusField = value;
                this.RaisePropertyChanged("postatus");
            }
        }
        
        public InventoryRow[] products {
            get {
                return this.productsField;
            }
            set {
                this.productsField = value;
                this.RaisePropertyChanged("products");
            }
        }
        
        public int project_id {
            get {
                return this.project_idField;
            }
            set {
                this.project_idField = value;
                this.RaisePropertyChanged("project_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool project_idSpecified {
            get {
                return this.project_idFieldSpecified;
            }
            set {
                this.project_idFieldSpecified = value;
                this.RaisePropertyChanged("project_idSpecified");
            }
        }
        
        public string purchaseorder_no {
            get {
                return this.purchaseorder_noField;
            }
            set {
                this.purchaseorder_noField = value;
                this.RaisePropertyChanged("purchaseorder_no");
            }
        }
        
        public int purchaseorderid {
            get {
                return this.purchaseorderidField;
            }
            set {
                this.purchaseorderidField = value;
                this.RaisePropertyChanged("purchaseorderid");
            }
        }
        
        public int quoteid {
            get {
                return this.quoteidField;
            }
            set {
                this.quoteidField = value;
                this.RaisePropertyChanged("quoteid");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool quoteidSpecified {
            get {
                return this.quoteidFieldSpecified;
            }
            set {
                this.quoteidFieldSpecified = value;
                this.RaisePropertyChanged("quoteidSpecified");
            }
        }
        
        public string requisition_no {
            get {
                return this.requisition_noField;
            }
            set {
                this.requisition_noField = value;
                this.RaisePropertyChanged("requisition_no");
            }
        }
        
        public float s_h_amount {
            get {
                return this.s_h_amountField;
            }
            set {
                this.s_h_amountField = value;
                this.RaisePropertyChanged("s_h_amount");
            }
        }
        
        public float salescommission {
            get {
                return this.salescommissionField;
            }
            set {
                this.salescommissionField = value;
                this.RaisePropertyChanged("salescommission");
            }
        }
        
        public string ship_city {
            get {
                return this.ship_cityField;
            }
            set {
                this.ship_cityField = value;
                this.RaisePropertyChanged("ship_city");
            }
        }
        
        public string ship_code {
            get {
                return this.ship_codeField;
            }
            set {
                this.ship_codeField = value;
                this.RaisePropertyChanged("ship_code");
            }
        }
        
        public string ship_country {
            get {
                return this.ship_countryField;
            }
            set {
                this.ship_countryField = value;
                this.RaisePropertyChanged("ship_country");
            }
        }
        
        public string ship_pobox {
            get {
                return this.ship_poboxField;
            }
            set {
                this.ship_poboxField = value;
                this.RaisePropertyChanged("ship_pobox");
            }
        }
        
        public string ship_state {
            get {
                return this.ship_stateField;
            }
            set {
                this.ship_stateField = value;
                this.RaisePropertyChanged("ship_state");
            }
        }
        
        public string ship_street {
            get {
                return this.ship_streetField;
            }
            set {
                this.ship_streetField = value;
                this.RaisePropertyChanged("ship_street");
            }
        }
        
        public string subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
                this.RaisePropertyChanged("subject");
            }
        }
        
        public float subtotal {
            get {
                return this.subtotalField;
            }
            set {
                this.subtotalField = value;
                this.RaisePropertyChanged("subtotal");
            }
        }
        
        public string taxtype {
            get {
                return this.taxtypeField;
            }
            set {
                this.taxtypeField = value;
                this.RaisePropertyChanged("taxtype");
            }
        }
        
        public string terms_conditions {
            get {
                return this.terms_conditionsField;
            }
            set {
                this.terms_conditionsField = value;
                this.RaisePropertyChanged("terms_conditions");
            }
        }
        
        public float total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
                this.RaisePropertyChanged("total");
            }
        }
        
        public string tracking_no {
            get {
                return this.tracking_noField;
            }
            set {
                this.tracking_noField = value;
                this.RaisePropertyChanged("tracking_no");
            }
        }
        
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
            }
        }
        
        public int user_id {
            get {
                return this.user_idField;
            }
            set {
                this.user_idField = value;
                this.RaisePropertyChanged("user_id");
            }
        }
        
        public int vendorid {
            get {
                return this.vendoridField;
            }
            set {
                this.vendoridField = value;
                this.RaisePropertyChanged("vendorid");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool vendoridSpecified {
            get {
                return this.vendoridFieldSpecified;
            }
            set {
                this.vendoridFieldSpecified = value;
                this.RaisePropertyChanged("vendoridSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
