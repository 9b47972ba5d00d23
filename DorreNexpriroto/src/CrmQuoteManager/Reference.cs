namespace DorreNex.priroto.CrmQuoteManager {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice")]
    public class InventoryRow : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string accounting_idField;
        
        private int agreement_periodField;
        
        private bool agreement_periodFieldSpecified;
        
        private CustomField[] custom_fieldsField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice")]
    public class QuoteCustomField : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice")]
    public class Quote : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string account_code_extField;
        
        private int account_idField;
        
        private int assigned_user_idField;
        
        private bool assigned_user_idFieldSpecified;
        
        private string bill_cityField;
        
        private string bill_codeField;
        
        private string bill_countryField;
        
        private string bill_poboxField;
        
        private string bill_stateField;
        
        private string bill_streetField;
        
        private int campaign_idField;
        
        private bool campaign_idFieldSpecified;
        
        private string carrierField;
        
        private string contact_code_extField;
        
        private int contact_idField;
        
        private bool contact_idFieldSpecified;
        
        private int count1Field;
        
        private bool count1FieldSpecified;
        
        private int currency_idField;
        
        private QuoteCustomField[] custom_fieldsField;
        
        private string descriptionField;
        
        private string expected_billing_startField;
        
        private string expected_billing_start_onetimeField;
        
        private int idField;
        
        private int must_winField;
        
        private bool must_winFieldSpecified;
        
        private string net_effect_vmaField;
        
        private string net_effect_vma_onetimeField;
        
        private int potential_idField;
        
        private bool potential_idFieldSpecified;
        
        private InventoryRow[] productsField;
        
        private string quote_code_extField;
        
        private string quote_noField;
        
        private string sales_typeField;
        
        private string segment1Field;
        
        private string segment2Field;
        
        private string ship_cityField;
        
        private string ship_codeField;
        
        private string ship_countryField;
        
        private string ship_poboxField;
        
        private string ship_stateField;
        
        private string ship_streetField;
        
        private string sourceField;
        
        private string stageField;
        
        private string subjectField;
        
        private string terms_and_conditionsField;
        
        private string valid_tillField;
        
        public string account_code_ext {
            get {
                return this.account_code_extField;
            }
            set {
                this.account_code_extField = value;
                this.RaisePropertyChanged("account_code_ext");
            }
        }
        
        public int account_id {
            get {
                return this.account_idField;
            }
            set {
                this.account_idField = value;
                this.RaisePropertyChanged("account_id");
            }
        }
        
        public int assigned_user_id {
            get {
                return this.assigned_user_idField;
            }
            set {
                this.assigned_user_idField = value;
                this.RaisePropertyChanged("assigned_user_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool assigned_user_idSpecified {
            get {
                return this.assigned_user_idFieldSpecified;
            }
            set {
                this.assigned_user_idFieldSpecified = value;
                this.RaisePropertyChanged("assigned_user_idSpecified");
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
        
        public int campaign_id {
            get {
                return this.campaign_idField;
            }
            set {
                this.campaign_idField = value;
                this.RaisePropertyChanged("campaign_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool campaign_idSpecified {
            get {
                return this.campaign_idFieldSpecified;
            }
            set {
                this.campaign_idFieldSpecified = value;
                this.RaisePropertyChanged("campaign_idSpecified");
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
        
        public string contact_code_ext {
            get {
                return this.contact_code_extField;
            }
            set {
                this.contact_code_extField = value;
                this.RaisePropertyChanged("contact_code_ext");
            }
        }
        
        public int contact_id {
            get {
                return this.contact_idField;
            }
            set {
                this.contact_idField = value;
                this.RaisePropertyChanged("contact_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool contact_idSpecified {
            get {
                return this.contact_idFieldSpecified;
            }
            set {
                this.contact_idFieldSpecified = value;
                this.RaisePropertyChanged("contact_idSpecified");
            }
        }
        
        public int count1 {
            get {
                return this.count1Field;
            }
            set {
                this.count1Field = value;
                this.RaisePropertyChanged("count1");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool count1Specified {
            get {
                return this.count1FieldSpecified;
            }
            set {
                this.count1FieldSpecified = value;
                this.RaisePropertyChanged("count1Specified");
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
        
        public QuoteCustomField[] custom_fields {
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
        
        public string expected_billing_start {
            get {
                return this.expected_billing_startField;
            }
            set {
                this.expected_billing_startField = value;
                this.RaisePropertyChanged("expected_billing_start");
            }
        }
        
        public string expected_billing_start_onetime {
            get {
                return this.expected_billing_start_onetimeField;
            }
            set {
                this.expected_billing_start_onetimeField = value;
                this.RaisePropertyChanged("expected_billing_start_onetime");
            }
        }
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        public int must_win {
            get {
                return this.must_winField;
            }
            set {
                this.must_winField = value;
                this.RaisePropertyChanged("must_win");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool must_winSpecified {
            get {
                return this.must_winFieldSpecified;
            }
            set {
                this.must_winFieldSpecified = value;
                this.RaisePropertyChanged("must_winSpecified");
            }
        }
        
        public string net_effect_vma {
            get {
                return this.net_effect_vmaField;
            }
            set {
                this.net_effect_vmaField = value;
                this.RaisePropertyChanged("net_effect_vma");
            }
        }
        
        public string net_effect_vma_onetime {
            get {
                return this.net_effect_vma_onetimeField;
            }
            set {
                this.net_effect_vma_onetimeField = value;
                this.RaisePropertyChanged("net_effect_vma_onetime");
            }
        }
        
        public int potential_id {
            get {
                return this.potential_idField;
            }
            set {
                this.potential_idField = value;
                this.RaisePropertyChanged("potential_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool potential_idSpecified {
            get {
                return this.potential_idFieldSpecified;
            }
            set {
                this.potential_idFieldSpecified = value;
                this.RaisePropertyChanged("potential_idSpecified");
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
        
        public string quote_code_ext {
            get {
                return this.quote_code_extField;
            }
            set {
                this.quote_code_extField = value;
                this.RaisePropertyChanged("quote_code_ext");
            }
        }
        
        public string quote_no {
            get {
                return this.quote_noField;
            }
            set {
                this.quote_noField = value;
                this.RaisePropertyChanged("quote_no");
            }
        }
        
        public string sales_type {
            get {
                return this.sales_typeField;
            }
            set {
                this.sales_typeField = value;
                this.RaisePropertyChanged("sales_type");
            }
        }
        
        public string segment1 {
            get {
                return this.segment1Field;
            }
            set {
                this.segment1Field = value;
                this.RaisePropertyChanged("segment1");
            }
        }
        
        public string segment2 {
            get {
                return this.segment2Field;
            }
            set {
                this.segment2Field = value;
                this.RaisePropertyChanged("segment2");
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
        
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
                this.RaisePropertyChanged("source");
            }
        }
        
        public string stage {
            get {
                return this.stageField;
            }
            set {
                this.stageField = value;
                this.RaisePropertyChanged("stage");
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
        
        public string terms_and_conditions {
            get {
                return this.terms_and_conditionsField;
            }
            set {
                this.terms_and_conditionsField = value;
                this.RaisePropertyChanged("terms_and_conditions");
            }
        }
        
        public string valid_till {
            get {
                return this.valid_tillField;
            }
            set {
                this.valid_tillField = value;
                this.RaisePropertyChanged("valid_till");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class quoteManagerPortTypeClient : System.ServiceModel.ClientBase<quoteManagerPortType>, quoteManagerPortType {
        
        public quoteManagerPortTypeClient() {
        }
        
        public quoteManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public DorreNex.priroto.CrmQuoteManager.Quote createOrUpdateQuote(DorreNex.priroto.CrmQuoteManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmQuoteManager.Quote quote) {
            return base.Channel.createOrUpdateQuote(session, quote);
        }
        
        public DorreNex.priroto.CrmQuoteManager.Quote getQuote(DorreNex.priroto.CrmQuoteManager.CrmIntegrationWebserviceSession session, int id) {
            return base.Channel.getQuote(session, id);
        }
    }
}
