namespace DorreNex.priroto.CrmAccountManager {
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
    public class Account : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string accountnoField;
        
        private string bill_cityField;
        
        private string bill_codeField;
        
        private string bill_countryField;
        
        private string bill_poboxField;
        
        private string bill_stateField;
        
        private string bill_streetField;
        
        private string descriptionField;
        
        private string emailField;
        
        private int idField;
        
        private string nameField;
        
        private string phoneField;
        
        private string ship_cityField;
        
        private string ship_codeField;
        
        private string ship_countryField;
        
        private string ship_poboxField;
        
        private string ship_stateField;
        
        private string ship_streetField;
        
        private string typeField;
        
        private string vatcodeField;
        
        public string accountno {
            get {
                return this.accountnoField;
            }
            set {
                this.accountnoField = value;
                this.RaisePropertyChanged("accountno");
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
        
        public string phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
                this.RaisePropertyChanged("phone");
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
        
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
            }
        }
        
        public string vatcode {
            get {
                return this.vatcodeField;
            }
            set {
                this.vatcodeField = value;
                this.RaisePropertyChanged("vatcode");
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
    public class AccountBillingOverdueInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private float balanceField;
        
        private string checkdateField;
        
        private string product_categoryField;
        
        public float balance {
            get {
                return this.balanceField;
            }
            set {
                this.balanceField = value;
                this.RaisePropertyChanged("balance");
            }
        }
        
        public string checkdate {
            get {
                return this.checkdateField;
            }
            set {
                this.checkdateField = value;
                this.RaisePropertyChanged("checkdate");
            }
        }
        
        public string product_category {
            get {
                return this.product_categoryField;
            }
            set {
                this.product_categoryField = value;
                this.RaisePropertyChanged("product_category");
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
    public class AccountCustomField : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    public class AccountSearchCriteria : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fieldField;
        
        private int limitField;
        
        private bool limitFieldSpecified;
        
        private int offsetField;
        
        private bool offsetFieldSpecified;
        
        private string valueField;
        
        public string field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
                this.RaisePropertyChanged("field");
            }
        }
        
        public int limit {
            get {
                return this.limitField;
            }
            set {
                this.limitField = value;
                this.RaisePropertyChanged("limit");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool limitSpecified {
            get {
                return this.limitFieldSpecified;
            }
            set {
                this.limitFieldSpecified = value;
                this.RaisePropertyChanged("limitSpecified");
            }
        }
        
        public int offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
                this.RaisePropertyChanged("offset");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool offsetSpecified {
            get {
                return this.offsetFieldSpecified;
            }
            set {
                this.offsetFieldSpecified = value;
                this.RaisePropertyChanged("offsetSpecified");
            }
        }
        
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("value");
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
    public class AccountSearchResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int accountidField;
        
        private string accountnameField;
        
        public int accountid {
            get {
                return this.accountidField;
            }
            set {
                this.accountidField = value;
                this.RaisePropertyChanged("accountid");
            }
        }
        
        public string accountname {
            get {
                return this.accountnameField;
            }
            set {
                this.accountnameField = value;
                this.RaisePropertyChanged("accountname");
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
    public class accountManagerPortTypeClient : System.ServiceModel.ClientBase<accountManagerPortType>, accountManagerPortType {
        
        public accountManagerPortTypeClient() {
        }
        
        public accountManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public DorreNex.priroto.CrmAccountManager.Account createAccount(DorreNex.priroto.CrmAccountManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmAccountManager.Account account) {
            return base.Channel.createAccount(session, account);
        }
        
        public DorreNex.priroto.CrmAccountManager.AccountSearchResult[] searchAccounts(DorreNex.priroto.CrmAccountManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmAccountManager.AccountSearchCriteria accountSearchCriteria) {
            return base.Channel.searchAccounts(session, accountSearchCriteria);
        }
        
        public DorreNex.priroto.CrmAccountManager.Account updateAccount(DorreNex.priroto.CrmAccountManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmAccountManager.Account account) {
            return base.Channel.updateAccount(session, account);
        }
        
        public bool updateAccountBillingOverdueBalance(DorreNex.priroto.CrmAccountManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmAccountManager.Account account, DorreNex.priroto.CrmAccountManager.AccountBillingOverdueInfo overdue_info) {
            return base.Channel.updateAccountBillingOverdueBalance(session, account, overdue_info);
        }
        
        public DorreNex.priroto.CrmAccountManager.AccountCustomField[] updateAccountCustomFields(DorreNex.priroto.CrmAccountManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmAccountManager.Account account, DorreNex.priroto.CrmAccountManager.AccountCustomField[] fields) {
            return base.Channel.updateAccountCustomFields(session, account, fields);
        }
        
        public bool updateAccountFinancialInfo(DorreNex.priroto.CrmAccountManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmAccountManager.Account account, string type, int year, int month, float amount) {
            return base.Channel.updateAccountFinancialInfo(session, account, type, year, month, amount);
        }
    }
}
