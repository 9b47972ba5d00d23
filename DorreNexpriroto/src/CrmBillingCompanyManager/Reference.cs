namespace DorreNex.priroto.CrmBillingCompanyManager {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    public class BankAccount : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int company_idField;
        
        private string ibanField;
        
        private int idField;
        
        private string nameField;
        
        private string swiftField;
        
        public int company_id {
            get {
                return this.company_idField;
            }
            set {
                this.company_idField = value;
                this.RaisePropertyChanged("company_id");
            }
        }
        
        public string iban {
            get {
                return this.ibanField;
            }
            set {
                this.ibanField = value;
                this.RaisePropertyChanged("iban");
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
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        public string swift {
            get {
                return this.swiftField;
            }
            set {
                this.swiftField = value;
                this.RaisePropertyChanged("swift");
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
    public class BillingCompany : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool activeField;
        
        private string addressField;
        
        private BankAccount[] bank_accountsField;
        
        private string cityField;
        
        private string codeField;
        
        private string countryField;
        
        private bool defaultField;
        
        private string descriptionField;
        
        private string emailField;
        
        private string ext_codeField;
        
        private string faxField;
        
        private string homeplaceField;
        
        private int idField;
        
        private string nameField;
        
        private int notify_timeField;
        
        private float overdue_interestField;
        
        private string ovtField;
        
        private int payment_termField;
        
        private string phoneField;
        
        private string stateField;
        
        private string vat_codeField;
        
        private string websiteField;
        
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("active");
            }
        }
        
        public string address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
                this.RaisePropertyChanged("address");
            }
        }
        
        public BankAccount[] bank_accounts {
            get {
                return this.bank_accountsField;
            }
            set {
                this.bank_accountsField = value;
                this.RaisePropertyChanged("bank_accounts");
            }
        }
        
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
                this.RaisePropertyChanged("city");
            }
        }
        
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("code");
            }
        }
        
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
                this.RaisePropertyChanged("country");
            }
        }
        
        public bool @default {
            get {
                return this.defaultField;
            }
            set {
                this.defaultField = value;
                this.RaisePropertyChanged("default");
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
        
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("email");
            }
        }
        
        public string ext_code {
            get {
                return this.ext_codeField;
            }
            set {
                this.ext_codeField = value;
                this.RaisePropertyChanged("ext_code");
            }
        }
        
        public string fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
                this.RaisePropertyChanged("fax");
            }
        }
        
        public string homeplace {
            get {
                return this.homeplaceField;
            }
            set {
                this.homeplaceField = value;
                this.RaisePropertyChanged("homeplace");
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
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        public int notify_time {
            get {
                return this.notify_timeField;
            }
            set {
                this.notify_timeField = value;
                this.RaisePropertyChanged("notify_time");
            }
        }
        
        public float overdue_interest {
            get {
                return this.overdue_interestField;
            }
            set {
                this.overdue_interestField = value;
                this.RaisePropertyChanged("overdue_interest");
            }
        }
        
        public string ovt {
            get {
                return this.ovtField;
            }
            set {
                this.ovtField = value;
                this.RaisePropertyChanged("ovt");
            }
        }
        
        public int payment_term {
            get {
                return this.payment_termField;
            }
            set {
                this.payment_termField = value;
                this.RaisePropertyChanged("payment_term");
            }
        }
        
        public string phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
                this.RaisePropertyChanged("phone");
            }
        }
        
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("state");
            }
        }
        
        public string vat_code {
            get {
                return this.vat_codeField;
            }
            set {
                this.vat_codeField = value;
                this.RaisePropertyChanged("vat_code");
            }
        }
        
        public string website {
            get {
                return this.websiteField;
            }
            set {
                this.websiteField = value;
                this.RaisePropertyChanged("website");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice", ConfigurationName="CrmBillingCompanyManager.billingCompanyManagerPortType")]
    public interface billingCompanyManagerPortType {

        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=billingCompanyManager&method=getBillingCompanies", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BankAccount))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BillingCompany))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getBillingCompaniesReturn")]
        BillingCompany[] getBillingCompanies(CrmIntegrationWebserviceSession session);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class billingCompanyManagerPortTypeClient : System.ServiceModel.ClientBase<billingCompanyManagerPortType>, billingCompanyManagerPortType {
        
        public billingCompanyManagerPortTypeClient() {
        }
        
        public billingCompanyManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public BillingCompany[] getBillingCompanies(CrmIntegrationWebserviceSession session) {
            return base.Channel.getBillingCompanies(session);
        }
    }
}
