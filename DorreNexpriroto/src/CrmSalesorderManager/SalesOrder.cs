namespace DorreNex.priroto.CrmSalesorderManager {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    public partial class SalesOrder : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string account_code_extField;
        
        private int account_idField;
        
        private bool account_idFieldSpecified;
        
        private string account_noField;
        
        private string assigned_user_emailField;
        
        private int assigned_user_idField;
        
        private bool assigned_user_idFieldSpecified;
        
        private string bill_cityField;
        
        private string bill_codeField;
        
        private string bill_countryField;
        
        private string bill_poboxField;
        
        private string bill_stateField;
        
        private string bill_streetField;
        
        private string contact_code_extField;
        
        private int contact_idField;
        
        private bool contact_idFieldSpecified;
        
        private int currency_idField;
        
        private bool currency_idFieldSpecified;
        
        private SalesOrderCustomField[] custom_fieldsField;
        
        private string descriptionField;
        
        private string duedateField;
        
        private int e_billing_companyField;
        
        private bool e_billing_companyFieldSpecified;
        
        private string end_customer_code_extField;
        
        private int end_customer_idField;
        
        private bool end_customer_idFieldSpecified;
        
        private string end_customer_noField;
        
        private int idField;
        
        private int project_idField;
        
        private bool project_idFieldSpecified;
        
        private int quote_idField;
        
        private bool quote_idFieldSpecified;
        
        private OrderProductRow[] rowsField;
        
        private float salescommissionField;
        
        private bool salescommissionFieldSpecified;
        
        private string ship_cityField;
        
        private string ship_codeField;
        
        private string ship_countryField;
        
        private string ship_poboxField;
        
        private string ship_stateField;
        
        private string ship_streetField;
        
        private string so_number_extField;
        
        private string statusField;
        
        private string subjectField;
        
        private string terms_conditionsField;
        
        private string typeField;
        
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
        
        public string account_no {
            get {
                return this.account_noField;
            }
            set {
                this.account_noField = value;
                this.RaisePropertyChanged("account_no");
            }
        }
        
        public string assigned_user_email {
            get {
                return this.assigned_user_emailField;
            }
            set {
                this.assigned_user_emailField = value;
                this.RaisePropertyChanged("assigned_user_email");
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
        
        public int currency_id {
            get {
                return this.currency_idField;
            }
            set {
                this.currency_idField = value;
                this.RaisePropertyChanged("currency_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool currency_idSpecified {
            get {
                return this.currency_idFieldSpecified;
            }
            set {
                this.currency_idFieldSpecified = value;
                this.RaisePropertyChanged("currency_idSpecified");
            }
        }
        
        public SalesOrderCustomField[] custom_fields {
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
        
        public string duedate {
            get {
                return this.duedateField;
            }
            set {
                this.duedateField = value;
                this.RaisePropertyChanged("duedate");
            }
        }
        
        public int e_billing_company {
            get {
                return this.e_billing_companyField;
            }
            set {
                this.e_billing_companyField = value;
                this.RaisePropertyChanged("e_billing_company");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool e_billing_companySpecified {
            get {
                return this.e_billing_companyFieldSpecified;
            }
            set {
                this.e_billing_companyFieldSpecified = value;
                this.RaisePropertyChanged("e_billing_companySpecified");
            }
        }
        
        public string end_customer_code_ext {
            get {
                return this.end_customer_code_extField;
            }
            set {
                this.end_customer_code_extField = value;
                this.RaisePropertyChanged("end_customer_code_ext");
            }
        }
        
        public int end_customer_id {
            get {
                return this.end_customer_idField;
            }
            set {
                this.end_customer_idField = value;
                this.RaisePropertyChanged("end_customer_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool end_customer_idSpecified {
            get {
                return this.end_customer_idFieldSpecified;
            }
            set {
                this.end_customer_idFieldSpecified = value;
                this.RaisePropertyChanged("end_customer_idSpecified");
            }
        }
        
        public string end_customer_no {
            get {
                return this.end_customer_noField;
            }
            set {
                this.end_customer_noField = value;
                this.RaisePropertyChanged("end_customer_no");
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
        
        public int quote_id {
            get {
                return this.quote_idField;
            }
            set {
                this.quote_idField = value;
                this.RaisePropertyChanged("quote_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool quote_idSpecified {
            get {
                return this.quote_idFieldSpecified;
            }
            set {
                this.quote_idFieldSpecified = value;
                this.RaisePropertyChanged("quote_idSpecified");
            }
        }
        
        public OrderProductRow[] rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
                this.RaisePropertyChanged("rows");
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
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool salescommissionSpecified {
            get {
                return this.salescommissionFieldSpecified;
            }
            set {
                this.salescommissionFieldSpecified = value;
                this.RaisePropertyChanged("salescommissionSpecified");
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
        
        public string so_number_ext {
            get {
                return this.so_number_extField;
            }
            set {
                this.so_number_extField = value;
                this.RaisePropertyChanged("so_number_ext");
            }
        }
        
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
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
        
        public string terms_conditions {
            get {
                return this.terms_conditionsField;
            }
            set {
                this.terms_conditionsField = value;
                this.RaisePropertyChanged("terms_conditions");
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
}
