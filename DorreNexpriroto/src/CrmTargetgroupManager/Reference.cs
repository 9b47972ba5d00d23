namespace DorreNex.priroto.CrmTargetgroupManager {
    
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
    public class Contact : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int account_idField;
        
        private string account_nameField;
        
        private string contact_codeField;
        
        private string contactnoField;
        
        private string descriptionField;
        
        private string emailField;
        
        private string firstnameField;
        
        private string genderField;
        
        private int idField;
        
        private string lastnameField;
        
        private string mailing_cityField;
        
        private string mailing_codeField;
        
        private string mailing_countryField;
        
        private string mailing_poboxField;
        
        private string mailing_stateField;
        
        private string mailing_streetField;
        
        private string middlenameField;
        
        private string mobileField;
        
        private string other_cityField;
        
        private string other_codeField;
        
        private string other_countryField;
        
        private string other_poboxField;
        
        private string other_stateField;
        
        private string other_streetField;
        
        private string phoneField;
        
        private string salutationField;
        
        private string titleField;
        
        private int user_idField;
        
        private bool user_idFieldSpecified;
        
        public int account_id {
            get {
                return this.account_idField;
            }
            set {
                this.account_idField = value;
                this.RaisePropertyChanged("account_id");
            }
        }
        
        public string account_name {
            get {
                return this.account_nameField;
            }
            set {
                this.account_nameField = value;
                this.RaisePropertyChanged("account_name");
            }
        }
        
        public string contact_code {
            get {
                return this.contact_codeField;
            }
            set {
                this.contact_codeField = value;
                this.RaisePropertyChanged("contact_code");
            }
        }
        
        public string contactno {
            get {
                return this.contactnoField;
            }
            set {
                this.contactnoField = value;
                this.RaisePropertyChanged("contactno");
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
        
        public string firstname {
            get {
                return this.firstnameField;
            }
            set {
                this.firstnameField = value;
                this.RaisePropertyChanged("firstname");
            }
        }
        
        public string gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
                this.RaisePropertyChanged("gender");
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
        
        public string mailing_city {
            get {
                return this.mailing_cityField;
            }
            set {
                this.mailing_cityField = value;
                this.RaisePropertyChanged("mailing_city");
            }
        }
        
        public string mailing_code {
            get {
                return this.mailing_codeField;
            }
            set {
                this.mailing_codeField = value;
                this.RaisePropertyChanged("mailing_code");
            }
        }
        
        public string mailing_country {
            get {
                return this.mailing_countryField;
            }
            set {
                this.mailing_countryField = value;
                this.RaisePropertyChanged("mailing_country");
            }
        }
        
        public string mailing_pobox {
            get {
                return this.mailing_poboxField;
            }
            set {
                this.mailing_poboxField = value;
                this.RaisePropertyChanged("mailing_pobox");
            }
        }
        
        public string mailing_state {
            get {
                return this.mailing_stateField;
            }
            set {
                this.mailing_stateField = value;
                this.RaisePropertyChanged("mailing_state");
            }
        }
        
        public string mailing_street {
            get {
                return this.mailing_streetField;
            }
            set {
                this.mailing_streetField = value;
                this.RaisePropertyChanged("mailing_street");
            }
        }
        
        public string middlename {
            get {
                return this.middlenameField;
            }
            set {
                this.middlenameField = value;
                this.RaisePropertyChanged("middlename");
            }
        }
        
        public string mobile {
            get {
                return this.mobileField;
            }
            set {
                this.mobileField = value;
                this.RaisePropertyChanged("mobile");
            }
        }
        
        public string other_city {
            get {
                return this.other_cityField;
            }
            set {
                this.other_cityField = value;
                this.RaisePropertyChanged("other_city");
            }
        }
        
        public string other_code {
            get {
                return this.other_codeField;
            }
            set {
                this.other_codeField = value;
                this.RaisePropertyChanged("other_code");
            }
        }
        
        public string other_country {
            get {
                return this.other_countryField;
            }
            set {
                this.other_countryField = value;
                this.RaisePropertyChanged("other_country");
            }
        }
        
        public string other_pobox {
            get {
                return this.other_poboxField;
            }
            set {
                this.other_poboxField = value;
                this.RaisePropertyChanged("other_pobox");
            }
        }
        
        public string other_state {
            get {
                return this.other_stateField;
            }
            set {
                this.other_stateField = value;
                this.RaisePropertyChanged("other_state");
            }
        }
        
        public string other_street {
            get {
                return this.other_streetField;
            }
            set {
                this.other_streetField = value;
                this.RaisePropertyChanged("other_street");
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
        
        public string salutation {
            get {
                return this.salutationField;
            }
            set {
                this.salutationField = value;
                this.RaisePropertyChanged("salutation");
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
        
        public int user_id {
            get {
                return this.user_idField;
            }
            set {
                this.user_idField = value;
                this.RaisePropertyChanged("user_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool user_idSpecified {
            get {
                return this.user_idFieldSpecified;
            }
            set {
                this.user_idFieldSpecified = value;
                this.RaisePropertyChanged("user_idSpecified");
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
    public class TargetGroup : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool activeField;
        
        private string group_nameField;
        
        private string group_noField;
        
        private int idField;
        
        private string publicField;
        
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
        
        public string group_name {
            get {
                return this.group_nameField;
            }
            set {
                this.group_nameField = value;
                this.RaisePropertyChanged("group_name");
            }
        }
        
        public string group_no {
            get {
                return this.group_noField;
            }
            set {
                this.group_noField = value;
                this.RaisePropertyChanged("group_no");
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
        
        public string @public {
            get {
                return this.publicField;
            }
            set {
                this.publicField = value;
                this.RaisePropertyChanged("public");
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
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice", ConfigurationName="CrmTargetgroupManager.targetgroupManagerPortType")]
    public interface targetgroupManagerPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=targetgroupManager&method=getContactTargetGroups", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmTargetgroupManager.Contact))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmTargetgroupManager.TargetGroup))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getContactTargetGroupsReturn")]
        DorreNex.priroto.CrmTargetgroupManager.TargetGroup[] getContactTargetGroups(DorreNex.priroto.CrmTargetgroupManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmTargetgroupManager.Contact contact);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=targetgroupManager&method=getTargetGroup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmTargetgroupManager.Contact))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmTargetgroupManager.TargetGroup))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getTargetGroupReturn")]
        DorreNex.priroto.CrmTargetgroupManager.TargetGroup getTargetGroup(DorreNex.priroto.CrmTargetgroupManager.CrmIntegrationWebserviceSession session, int targetgroupid);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class targetgroupManagerPortTypeClient : System.ServiceModel.ClientBase<targetgroupManagerPortType>, targetgroupManagerPortType {
        
        public targetgroupManagerPortTypeClient() {
        }
        
        public targetgroupManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public DorreNex.priroto.CrmTargetgroupManager.TargetGroup[] getContactTargetGroups(DorreNex.priroto.CrmTargetgroupManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmTargetgroupManager.Contact contact) {
            return base.Channel.getContactTargetGroups(session, contact);
        }
        
        public DorreNex.priroto.CrmTargetgroupManager.TargetGroup getTargetGroup(DorreNex.priroto.CrmTargetgroupManager.CrmIntegrationWebserviceSession session, int targetgroupid) {
            return base.Channel.getTargetGroup(session, targetgroupid);
        }
    }
}
