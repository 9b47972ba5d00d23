namespace DorreNex.priroto.CrmProjectManager {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    public class Project : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int account_idField;
        
        private bool account_idFieldSpecified;
        
        private int agreed_hoursField;
        
        private bool agreed_hoursFieldSpecified;
        
        private int assigned_user_idField;
        
        private string bill_descriptionField;
        
        private string bill_noticeField;
        
        private string bill_referenceField;
        
        private int billing_company_idField;
        
        private bool billing_company_idFieldSpecified;
        
        private int contact_idField;
        
        private bool contact_idFieldSpecified;
        
        private int contract_idField;
        
        private bool contract_idFieldSpecified;
        
        private int end_account_idField;
        
        private bool end_account_idFieldSpecified;
        
        private string end_dateField;
        
        private int fixed_priceField;
        
        private bool fixed_priceFieldSpecified;
        
        private int idField;
        
        private int priceField;
        
        private bool priceFieldSpecified;
        
        private int product_idField;
        
        private bool product_idFieldSpecified;
        
        private string project_nameField;
        
        private string project_noField;
        
        private string project_statusField;
        
        private ProjectRow[] rowsField;
        
        private ProjectStaff[] staffField;
        
        private string start_dateField;
        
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
        
        public int agreed_hours {
            get {
                return this.agreed_hoursField;
            }
            set {
                this.agreed_hoursField = value;
                this.RaisePropertyChanged("agreed_hours");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool agreed_hoursSpecified {
            get {
                return this.agreed_hoursFieldSpecified;
            }
            set {
                this.agreed_hoursFieldSpecified = value;
                this.RaisePropertyChanged("agreed_hoursSpecified");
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
        
        public string bill_description {
            get {
                return this.bill_descriptionField;
            }
            set {
                this.bill_descriptionField = value;
                this.RaisePropertyChanged("bill_description");
            }
        }
        
        public string bill_notice {
            get {
                return this.bill_noticeField;
            }
            set {
                this.bill_noticeField = value;
                this.RaisePropertyChanged("bill_notice");
            }
        }
        
        public string bill_reference {
            get {
                return this.bill_referenceField;
            }
            set {
                this.bill_referenceField = value;
                this.RaisePropertyChanged("bill_reference");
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
        
        public int contract_id {
            get {
                return this.contract_idField;
            }
            set {
                this.contract_idField = value;
                this.RaisePropertyChanged("contract_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool contract_idSpecified {
            get {
                return this.contract_idFieldSpecified;
            }
            set {
                this.contract_idFieldSpecified = value;
                this.RaisePropertyChanged("contract_idSpecified");
            }
        }
        
        public int end_account_id {
            get {
                return this.end_account_idField;
            }
            set {
                this.end_account_idField = value;
                this.RaisePropertyChanged("end_account_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool end_account_idSpecified {
            get {
                return this.end_account_idFieldSpecified;
            }
            set {
                this.end_account_idFieldSpecified = value;
                this.RaisePropertyChanged("end_account_idSpecified");
            }
        }
        
        public string end_date {
            get {
                return this.end_dateField;
            }
            set {
                this.end_dateField = value;
                this.RaisePropertyChanged("end_date");
            }
        }
        
        public int fixed_price {
            get {
                return this.fixed_priceField;
            }
            set {
                this.fixed_priceField = value;
                this.RaisePropertyChanged("fixed_price");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool fixed_priceSpecified {
            get {
                return this.fixed_priceFieldSpecified;
            }
            set {
                this.fixed_priceFieldSpecified = value;
                this.RaisePropertyChanged("fixed_priceSpecified");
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
        
        public int price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
                this.RaisePropertyChanged("price");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceSpecified {
            get {
                return this.priceFieldSpecified;
            }
            set {
                this.priceFieldSpecified = value;
                this.RaisePropertyChanged("priceSpecified");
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
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool product_idSpecified {
            get {
                return this.product_idFieldSpecified;
            }
            set {
                this.product_idFieldSpecified = value;
                this.RaisePropertyChanged("product_idSpecified");
            }
        }
        
        public string project_name {
            get {
                return this.project_nameField;
            }
            set {
                this.project_nameField = value;
                this.RaisePropertyChanged("project_name");
            }
        }
        
        public string project_no {
            get {
                return this.project_noField;
            }
            set {
                this.project_noField = value;
                this.RaisePropertyChanged("project_no");
            }
        }
        
        public string project_status {
            get {
                return this.project_statusField;
            }
            set {
                this.project_statusField = value;
                this.RaisePropertyChanged("project_status");
            }
        }
        
        public ProjectRow[] rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
                this.RaisePropertyChanged("rows");
            }
        }
        
        public ProjectStaff[] staff {
            get {
                return this.staffField;
            }
            set {
                this.staffField = value;
                this.RaisePropertyChanged("staff");
            }
        }
        
        public string start_date {
            get {
                return this.start_dateField;
            }
            set {
                this.start_dateField = value;
                this.RaisePropertyChanged("start_date");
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
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    public class ProjectExternalExpense : object, System.ComponentModel.INotifyPropertyChanged {
        
        private float amountField;
        
        private float amount_eurField;
        
        private string amount_unitField;
        
        private bool confirmed_paymentField;
        
        private string confirmed_payment_infoField;
        
        private string confirmed_payment_timestampField;
        
        private int creator_idField;
        
        private string expense_classField;
        
        private string expense_dateField;
        
        private string expense_typeField;
        
        private string invoice_typeField;
        
        private string payment_periodField;
        
        private int product_idField;
        
        private int project_idField;
        
        private int project_row_idField;
        
        private string record_id_extField;
        
        private int user_idField;
        
        public float amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("amount");
            }
        }
        
        public float amount_eur {
            get {
                return this.amount_eurField;
            }
            set {
                this.amount_eurField = value;
                this.RaisePropertyChanged("amount_eur");
            }
        }
        
        public string amount_unit {
            get {
                return this.amount_unitField;
            }
            set {
                this.amount_unitField = value;
                this.RaisePropertyChanged("amount_unit");
            }
        }
        
        public bool confirmed_payment {
            get {
                return this.confirmed_paymentField;
            }
            set {
                this.confirmed_paymentField = value;
                this.RaisePropertyChanged("confirmed_payment");
            }
        }
        
        public string confirmed_payment_info {
            get {
                return this.confirmed_payment_infoField;
            }
            set {
                this.confirmed_payment_infoField = value;
                this.RaisePropertyChanged("confirmed_payment_info");
            }
        }
        
        public string confirmed_payment_timestamp {
            get {
                return this.confirmed_payment_timestampField;
            }
            set {
                this.confirmed_payment_timestampField = value;
                this.RaisePropertyChanged("confirmed_payment_timestamp");
            }
        }
        
        public int creator_id {
            get {
                return this.creator_idField;
            }
            set {
                this.creator_idField = value;
                this.RaisePropertyChanged("creator_id");
            }
        }
        
        public string expense_class {
            get {
                return this.expense_classField;
            }
            set {
                this.expense_classField = value;
                this.RaisePropertyChanged("expense_class");
            }
        }
        
        public string expense_date {
            get {
                return this.expense_dateField;
            }
            set {
                this.expense_dateField = value;
                this.RaisePropertyChanged("expense_date");
            }
        }
        
        public string expense_type {
            get {
                return this.expense_typeField;
            }
            set {
                this.expense_typeField = value;
                this.RaisePropertyChanged("expense_type");
            }
        }
        
        public string invoice_type {
            get {
                return this.invoice_typeField;
            }
            set {
                this.invoice_typeField = value;
                this.RaisePropertyChanged("invoice_type");
            }
        }
        
        public string payment_period {
            get {
                return this.payment_periodField;
            }
            set {
                this.payment_periodField = value;
                this.RaisePropertyChanged("payment_period");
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
        
        public int project_id {
            get {
                return this.project_idField;
            }
            set {
                this.project_idField = value;
                this.RaisePropertyChanged("project_id");
            }
        }
        
        public int project_row_id {
            get {
                return this.project_row_idField;
            }
            set {
                this.project_row_idField = value;
                this.RaisePropertyChanged("project_row_id");
            }
        }
        
        public string record_id_ext {
            get {
                return this.record_id_extField;
            }
            set {
                this.record_id_extField = value;
                this.RaisePropertyChanged("record_id_ext");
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
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    public class ProjectRow : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool activeField;
        
        private int agreed_hoursField;
        
        private bool agreed_hoursFieldSpecified;
        
        private string descriptionField;
        
        private string end_dateField;
        
        private int fixed_priceField;
        
        private bool fixed_priceFieldSpecified;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string nameField;
        
        private int parent_idField;
        
        private bool parent_idFieldSpecified;
        
        private int priceField;
        
        private bool priceFieldSpecified;
        
        private float price_realField;
        
        private bool price_realFieldSpecified;
        
        private int product_idField;
        
        private bool product_idFieldSpecified;
        
        private string start_dateField;
        
        private string typeField;
        
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("active");
            }
        }
        
        public int agreed_hours {
            get {
                return this.agreed_hoursField;
            }
            set {
                this.agreed_hoursField = value;
                this.RaisePropertyChanged("agreed_hours");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool agreed_hoursSpecified {
            get {
                return this.agreed_hoursFieldSpecified;
            }
            set {
                this.agreed_hoursFieldSpecified = value;
                this.RaisePropertyChanged("agreed_hoursSpecified");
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
        
        public string end_date {
            get {
                return this.end_dateField;
            }
            set {
                this.end_dateField = value;
                this.RaisePropertyChanged("end_date");
            }
        }
        
        public int fixed_price {
            get {
                return this.fixed_priceField;
            }
            set {
                this.fixed_priceField = value;
                this.RaisePropertyChanged("fixed_price");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool fixed_priceSpecified {
            get {
                return this.fixed_priceFieldSpecified;
            }
            set {
                this.fixed_priceFieldSpecified = value;
                this.RaisePropertyChanged("fixed_priceSpecified");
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
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
                this.RaisePropertyChanged("idSpecified");
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        public int parent_id {
            get {
                return this.parent_idField;
            }
            set {
                this.parent_idField = value;
                this.RaisePropertyChanged("parent_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool parent_idSpecified {
            get {
                return this.parent_idFieldSpecified;
            }
            set {
                this.parent_idFieldSpecified = value;
                this.RaisePropertyChanged("parent_idSpecified");
            }
        }
        
        public int price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
                this.RaisePropertyChanged("price");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceSpecified {
            get {
                return this.priceFieldSpecified;
            }
            set {
                this.priceFieldSpecified = value;
                this.RaisePropertyChanged("priceSpecified");
            }
        }
        
        public float price_real {
            get {
                return this.price_realField;
            }
            set {
                this.price_realField = value;
                this.RaisePropertyChanged("price_real");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool price_realSpecified {
            get {
                return this.price_realFieldSpecified;
            }
            set {
                this.price_realFieldSpecified = value;
                this.RaisePropertyChanged("price_realSpecified");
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
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool product_idSpecified {
            get {
                return this.product_idFieldSpecified;
            }
            set {
                this.product_idFieldSpecified = value;
                this.RaisePropertyChanged("product_idSpecified");
            }
        }
        
        public string start_date {
            get {
                return this.start_dateField;
            }
            set {
                this.start_dateField = value;
                this.RaisePropertyChanged("start_date");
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
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    public class ProjectStaff : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string roleField;
        
        private int user_idField;
        
        public string role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
                this.RaisePropertyChanged("role");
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
    public class projectManagerPortTypeClient : System.ServiceModel.ClientBase<projectManagerPortType>, projectManagerPortType {
        
        public projectManagerPortTypeClient() {
        }
        
        public projectManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public DorreNex.priroto.CrmProjectManager.Project createProject(DorreNex.priroto.CrmProjectManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmProjectManager.Project project) {
            return base.Channel.createProject(session, project);
        }
        
        public DorreNex.priroto.CrmProjectManager.ProjectExternalExpense[] getOpenProjectExternalExpenses(DorreNex.priroto.CrmProjectManager.CrmIntegrationWebserviceSession session) {
            return base.Channel.getOpenProjectExternalExpenses(session);
        }
        
        public DorreNex.priroto.CrmProjectManager.Project getProject(DorreNex.priroto.CrmProjectManager.CrmIntegrationWebserviceSession session, int project_id) {
            return base.Channel.getProject(session, project_id);
        }
        
        public DorreNex.priroto.CrmProjectManager.ProjectCustomField[] getProjectCustomFields(DorreNex.priroto.CrmProjectManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmProjectManager.Project project) {
            return base.Channel.getProjectCustomFields(session, project);
        }
        
        public DorreNex.priroto.CrmProjectManager.ProjectExpense[] getProjectExpenses(DorreNex.priroto.CrmProjectManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmProjectManager.Project project) {
            return base.Channel.getProjectExpenses(session, project);
        }
        
        public DorreNex.priroto.CrmProjectManager.ProjectExternalExpense[] getProjectExternalExpenses(DorreNex.priroto.CrmProjectManager.CrmIntegrationWebserviceSession session, int project_id) {
            return base.Channel.getProjectExternalExpenses(session, project_id);
        }
        
        public DorreNex.priroto.CrmProjectManager.Project[] getProjects(DorreNex.priroto.CrmProjectManager.CrmIntegrationWebserviceSession session) {
            return base.Channel.getProjects(session);
        }
        
        public DorreNex.priroto.CrmProjectManager.Project updateProject(DorreNex.priroto.CrmProjectManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmProjectManager.Project project) {
            return base.Channel.updateProject(session, project);
        }
        
        public DorreNex.priroto.CrmProjectManager.ProjectCustomField[] updateProjectCustomFields(DorreNex.priroto.CrmProjectManager.CrmIntegrationWebserviceSession session, int project_id, DorreNex.priroto.CrmProjectManager.ProjectCustomField[] custom_fields) {
            return base.Channel.updateProjectCustomFields(session, project_id, custom_fields);
        }
        
        public DorreNex.priroto.CrmProjectManager.ProjectExpense[] updateProjectExpenses(DorreNex.priroto.CrmProjectManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmProjectManager.ProjectExpense[] expenses) {
            return base.Channel.updateProjectExpenses(session, expenses);
        }
        
        public bool updateProjectExternalExpenses(DorreNex.priroto.CrmProjectManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmProjectManager.ProjectExternalExpense[] expenses) {
            return base.Channel.updateProjectExternalExpenses(session, expenses);
        }
    }
}
