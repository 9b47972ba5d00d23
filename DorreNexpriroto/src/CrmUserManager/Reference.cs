namespace DorreNex.priroto.CrmUserManager {
    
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
    public class AuthenticatedCrmUser : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string emailField;
        
        private string firstnameField;
        
        private int idField;
        
        private string lastnameField;
        
        private string usernameField;
        
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("email");
            }
        }
        
        public string firstname {
            get {
                return this.firstnameField;
            }
            set {
                this.firstnameField = value;
                this.RaisePropertyChanged("firstname");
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
        
        public string lastname {
            get {
                return this.lastnameField;
            }
            set {
                this.lastnameField = value;
                this.RaisePropertyChanged("lastname");
            }
        }
        
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
                this.RaisePropertyChanged("username");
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
    public class CrmUser : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool archivedField;
        
        private string authentication_typeField;
        
        private string bank_account_numberField;
        
        private string cityField;
        
        private int client_responsability_unit_idField;
        
        private string client_responsability_unit_nameField;
        
        private string countryField;
        
        private string emailField;
        
        private string first_nameField;
        
        private float hourly_payField;
        
        private bool hourly_payFieldSpecified;
        
        private int idField;
        
        private string last_nameField;
        
        private string payment_change_dateField;
        
        private string person_number_extField;
        
        private string phoneField;
        
        private string postal_codeField;
        
        private string role_idField;
        
        private int sales_channels_idField;
        
        private string sales_channels_nameField;
        
        private int sales_group_idField;
        
        private string sales_group_nameField;
        
        private int sales_locations_idField;
        
        private string sales_locations_nameField;
        
        private string social_security_numberField;
        
        private string started_workingField;
        
        private string stateField;
        
        private string statusField;
        
        private string stop_workingField;
        
        private string streetField;
        
        private string titleField;
        
        private string user_nameField;
        
        public bool archived {
            get {
                return this.archivedField;
            }
            set {
                this.archivedField = value;
                this.RaisePropertyChanged("archived");
            }
        }
        
        public string authentication_type {
            get {
                return this.authentication_typeField;
            }
            set {
                this.authentication_typeField = value;
                this.RaisePropertyChanged("authentication_type");
            }
        }
        
        public string bank_account_number {
            get {
                return this.bank_account_numberField;
            }
            set {
                this.bank_account_numberField = value;
                this.RaisePropertyChanged("bank_account_number");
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
        
        public int client_responsability_unit_id {
            get {
                return this.client_responsability_unit_idField;
            }
            set {
                this.client_responsability_unit_idField = value;
                this.RaisePropertyChanged("client_responsability_unit_id");
            }
        }
        
        public string client_responsability_unit_name {
            get {
                return this.client_responsability_unit_nameField;
            }
            set {
                this.client_responsability_unit_nameField = value;
                this.RaisePropertyChanged("client_responsability_unit_name");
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
        
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("email");
            }
        }
        
        public string first_name {
            get {
                return this.first_nameField;
            }
            set {
                this.first_nameField = value;
                this.RaisePropertyChanged("first_name");
            }
        }
        
        public float hourly_pay {
            get {
                return this.hourly_payField;
            }
            set {
                this.hourly_payField = value;
                this.RaisePropertyChanged("hourly_pay");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool hourly_paySpecified {
            get {
                return this.hourly_payFieldSpecified;
            }
            set {
                this.hourly_payFieldSpecified = value;
                this.RaisePropertyChanged("hourly_paySpecified");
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
        
        public string last_name {
            get {
                return this.last_nameField;
            }
            set {
                this.last_nameField = value;
                this.RaisePropertyChanged("last_name");
            }
        }
        
        public string payment_change_date {
            get {
                return this.payment_change_dateField;
            }
            set {
                this.payment_change_dateField = value;
                this.RaisePropertyChanged("payment_change_date");
            }
        }
        
        public string person_number_ext {
            get {
                return this.person_number_extField;
            }
            set {
                this.person_number_extField = value;
                this.RaisePropertyChanged("person_number_ext");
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
        
        public string postal_code {
            get {
                return this.postal_codeField;
            }
            set {
                this.postal_codeField = value;
                this.RaisePropertyChanged("postal_code");
            }
        }
        
        public string role_id {
            get {
                return this.role_idField;
            }
            set {
                this.role_idField = value;
                this.RaisePropertyChanged("role_id");
            }
        }
        
        public int sales_channels_id {
            get {
                return this.sales_channels_idField;
            }
            set {
                this.sales_channels_idField = value;
                this.RaisePropertyChanged("sales_channels_id");
            }
        }
        
        public string sales_channels_name {
            get {
                return this.sales_channels_nameField;
            }
            set {
                this.sales_channels_nameField = value;
                this.RaisePropertyChanged("sales_channels_name");
            }
        }
        
        public int sales_group_id {
            get {
                return this.sales_group_idField;
            }
            set {
                this.sales_group_idField = value;
                this.RaisePropertyChanged("sales_group_id");
            }
        }
        
        public string sales_group_name {
            get {
                return this.sales_group_nameField;
            }
            set {
                this.sales_group_nameField = value;
                this.RaisePropertyChanged("sales_group_name");
            }
        }
        
        public int sales_locations_id {
            get {
                return this.sales_locations_idField;
            }
            set {
                this.sales_locations_idField = value;
                this.RaisePropertyChanged("sales_locations_id");
            }
        }
        
        public string sales_locations_name {
            get {
                return this.sales_locations_nameField;
            }
            set {
                this.sales_locations_nameField = value;
                this.RaisePropertyChanged("sales_locations_name");
            }
        }
        
        public string social_security_number {
            get {
                return this.social_security_numberField;
            }
            set {
                this.social_security_numberField = value;
                this.RaisePropertyChanged("social_security_number");
            }
        }
        
        public string started_working {
            get {
                return this.started_workingField;
            }
            set {
                this.started_workingField = value;
                this.RaisePropertyChanged("started_working");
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
        
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }
        
        public string stop_working {
            get {
                return this.stop_workingField;
            }
            set {
                this.stop_workingField = value;
                this.RaisePropertyChanged("stop_working");
            }
        }
        
        public string street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
                this.RaisePropertyChanged("street");
            }
        }
        
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("title");
            }
        }
        
        public string user_name {
            get {
                return this.user_nameField;
            }
            set {
                this.user_nameField = value;
                this.RaisePropertyChanged("user_name");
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
    public class CrmUserLoginDetails : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string passwordField;
        
        private string usernameField;
        
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
                this.RaisePropertyChanged("password");
            }
        }
        
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
                this.RaisePropertyChanged("username");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    public class SalesOrgNode : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SalesOrgNode[] childrenField;
        
        private bool deletedField;
        
        private int idField;
        
        private string nameField;
        
        private string typeField;
        
        public SalesOrgNode[] children {
            get {
                return this.childrenField;
            }
            set {
                this.childrenField = value;
                this.RaisePropertyChanged("children");
            }
        }
        
        public bool deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
                this.RaisePropertyChanged("deleted");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice", ConfigurationName="CrmUserManager.userManagerPortType")]
    public interface userManagerPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=userManager&method=authenticateCrmUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.AuthenticatedCrmUser))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CrmUser))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CrmUserLoginDetails))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.SalesOrgNode))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="authenticateCrmUserReturn")]
        DorreNex.priroto.CrmUserManager.AuthenticatedCrmUser authenticateCrmUser(DorreNex.priroto.CrmUserManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmUserManager.CrmUserLoginDetails login);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=userManager&method=checkPermissionForModule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.AuthenticatedCrmUser))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CrmUser))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CrmUserLoginDetails))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.SalesOrgNode))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="checkPermissionForModuleReturn")]
        bool checkPermissionForModule(DorreNex.priroto.CrmUserManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmUserManager.AuthenticatedCrmUser user, string module);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=userManager&method=createCrmUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.AuthenticatedCrmUser))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CrmUser))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CrmUserLoginDetails))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.SalesOrgNode))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="createCrmUserReturn")]
        DorreNex.priroto.CrmUserManager.CrmUser createCrmUser(DorreNex.priroto.CrmUserManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmUserManager.CrmUser user);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=userManager&method=getCrmUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.AuthenticatedCrmUser))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CrmUser))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CrmUserLoginDetails))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.SalesOrgNode))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getCrmUsersReturn")]
        DorreNex.priroto.CrmUserManager.CrmUser[] getCrmUsers(DorreNex.priroto.CrmUserManager.CrmIntegrationWebserviceSession session);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=userManager&method=getCrmUsersWithService", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.AuthenticatedCrmUser))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CrmUser))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CrmUserLoginDetails))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.SalesOrgNode))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getCrmUsersWithServiceReturn")]
        DorreNex.priroto.CrmUserManager.CrmUser[] getCrmUsersWithService(DorreNex.priroto.CrmUserManager.CrmIntegrationWebserviceSession session, string service);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=userManager&method=getCrmUserPreferences", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.AuthenticatedCrmUser))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CrmUser))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CrmUserLoginDetails))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.SalesOrgNode))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getCrmUserPreferencesReturn")]
        string getCrmUserPreferences(DorreNex.priroto.CrmUserManager.CrmIntegrationWebserviceSession session, int id, string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=userManager&method=getSalesOrg", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.AuthenticatedCrmUser))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CrmUser))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CrmUserLoginDetails))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.SalesOrgNode))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getSalesOrgReturn")]
        DorreNex.priroto.CrmUserManager.SalesOrgNode[] getSalesOrg(DorreNex.priroto.CrmUserManager.CrmIntegrationWebserviceSession session);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=userManager&method=setCrmUserPreferences", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.AuthenticatedCrmUser))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CrmUser))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CrmUserLoginDetails))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.SalesOrgNode))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="setCrmUserPreferencesReturn")]
        bool setCrmUserPreferences(DorreNex.priroto.CrmUserManager.CrmIntegrationWebserviceSession session, int id, string key, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=userManager&method=updateCrmUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.AuthenticatedCrmUser))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CrmUser))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CrmUserLoginDetails))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.SalesOrgNode))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="updateCrmUserReturn")]
        DorreNex.priroto.CrmUserManager.CrmUser updateCrmUser(DorreNex.priroto.CrmUserManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmUserManager.CrmUser user);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=userManager&method=updateCrmUserCustomFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.AuthenticatedCrmUser))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CrmUser))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CrmUserLoginDetails))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmUserManager.SalesOrgNode))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="updateCrmUserCustomFieldsReturn")]
        DorreNex.priroto.CrmUserManager.CustomField[] updateCrmUserCustomFields(DorreNex.priroto.CrmUserManager.CrmIntegrationWebserviceSession session, int id, DorreNex.priroto.CrmUserManager.CustomField[] fields);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class userManagerPortTypeClient : System.ServiceModel.ClientBase<userManagerPortType>, userManagerPortType {
        
        public userManagerPortTypeClient() {
        }
        
        public userManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public DorreNex.priroto.CrmUserManager.AuthenticatedCrmUser authenticateCrmUser(DorreNex.priroto.CrmUserManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmUserManager.CrmUserLoginDetails login) {
            return base.Channel.authenticateCrmUser(session, login);
        }
        
        public bool checkPermissionForModule(DorreNex.priroto.CrmUserManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmUserManager.AuthenticatedCrmUser user, string module) {
            return base.Channel.checkPermissionForModule(session, user, module);
        }
        
        public DorreNex.priroto.CrmUserManager.CrmUser createCrmUser(DorreNex.priroto.CrmUserManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmUserManager.CrmUser user) {
            return base.Channel.createCrmUser(session, user);
        }
        
        public DorreNex.priroto.CrmUserManager.CrmUser[] getCrmUsers(DorreNex.priroto.CrmUserManager.CrmIntegrationWebserviceSession session) {
            return base.Channel.getCrmUsers(session);
        }
        
        public DorreNex.priroto.CrmUserManager.CrmUser[] getCrmUsersWithService(DorreNex.priroto.CrmUserManager.CrmIntegrationWebserviceSession session, string service) {
            return base.Channel.getCrmUsersWithService(session, service);
        }
        
        public string getCrmUserPreferences(DorreNex.priroto.CrmUserManager.CrmIntegrationWebserviceSession session, int id, string key) {
            return base.Channel.getCrmUserPreferences(session, id, key);
        }
        
        public DorreNex.priroto.CrmUserManager.SalesOrgNode[] getSalesOrg(DorreNex.priroto.CrmUserManager.CrmIntegrationWebserviceSession session) {
            return base.Channel.getSalesOrg(session);
        }
        
        public bool setCrmUserPreferences(DorreNex.priroto.CrmUserManager.CrmIntegrationWebserviceSession session, int id, string key, string value) {
            return base.Channel.setCrmUserPreferences(session, id, key, value);
        }
        
        public DorreNex.priroto.CrmUserManager.CrmUser updateCrmUser(DorreNex.priroto.CrmUserManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmUserManager.CrmUser user) {
            return base.Channel.updateCrmUser(session, user);
        }
        
        public DorreNex.priroto.CrmUserManager.CustomField[] updateCrmUserCustomFields(DorreNex.priroto.CrmUserManager.CrmIntegrationWebserviceSession session, int id, DorreNex.priroto.CrmUserManager.CustomField[] fields) {
            return base.Channel.updateCrmUserCustomFields(session, id, fields);
        }
    }
}
