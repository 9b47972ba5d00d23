namespace DorreNex.priroto.CrmVendorManager {
    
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
    public class SearchCriteria : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    public class Vendor : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string categoryField;
        
        private string cityField;
        
        private string countryField;
        
        private string descriptionField;
        
        private string emailField;
        
        private int idField;
        
        private string nameField;
        
        private string phoneField;
        
        private string poboxField;
        
        private string postal_codeField;
        
        private string stateField;
        
        private string streetField;
        
        private string vendor_noField;
        
        private string websiteField;
        
        public string category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
                this.RaisePropertyChanged("category");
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
        
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
                this.RaisePropertyChanged("country");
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
        
        public string pobox {
            get {
                return this.poboxField;
            }
            set {
                this.poboxField = value;
                this.RaisePropertyChanged("pobox");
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
        
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("state");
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
        
        public string vendor_no {
            get {
                return this.vendor_noField;
            }
            set {
                this.vendor_noField = value;
                this.RaisePropertyChanged("vendor_no");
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
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice", ConfigurationName="CrmVendorManager.vendorManagerPortType")]
    public interface vendorManagerPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=vendorManager&method=createOrUpdateVendor", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmVendorManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmVendorManager.SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmVendorManager.Vendor))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="createOrUpdateVendorReturn")]
        DorreNex.priroto.CrmVendorManager.Vendor createOrUpdateVendor(DorreNex.priroto.CrmVendorManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmVendorManager.Vendor vendor);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=vendorManager&method=getVendorCustomFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmVendorManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmVendorManager.SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmVendorManager.Vendor))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getVendorCustomFieldsReturn")]
        DorreNex.priroto.CrmVendorManager.CustomField[] getVendorCustomFields(DorreNex.priroto.CrmVendorManager.CrmIntegrationWebserviceSession session, int vendorId);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=vendorManager&method=getVendors", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmVendorManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmVendorManager.SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmVendorManager.Vendor))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getVendorsReturn")]
        DorreNex.priroto.CrmVendorManager.Vendor[] getVendors(DorreNex.priroto.CrmVendorManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmVendorManager.SearchCriteria searchCriteria);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=vendorManager&method=updateVendorCustomFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmVendorManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmVendorManager.SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmVendorManager.Vendor))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="updateVendorCustomFieldsReturn")]
        DorreNex.priroto.CrmVendorManager.CustomField[] updateVendorCustomFields(DorreNex.priroto.CrmVendorManager.CrmIntegrationWebserviceSession session, int vendorId, DorreNex.priroto.CrmVendorManager.CustomField[] fields);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class vendorManagerPortTypeClient : System.ServiceModel.ClientBase<vendorManagerPortType>, vendorManagerPortType {
        
        public vendorManagerPortTypeClient() {
        }
        
        public vendorManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public DorreNex.priroto.CrmVendorManager.Vendor createOrUpdateVendor(DorreNex.priroto.CrmVendorManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmVendorManager.Vendor vendor) {
            return base.Channel.createOrUpdateVendor(session, vendor);
        }
        
        public DorreNex.priroto.CrmVendorManager.CustomField[] getVendorCustomFields(DorreNex.priroto.CrmVendorManager.CrmIntegrationWebserviceSession session, int vendorId) {
            return base.Channel.getVendorCustomFields(session, vendorId);
        }
        
        public DorreNex.priroto.CrmVendorManager.Vendor[] getVendors(DorreNex.priroto.CrmVendorManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmVendorManager.SearchCriteria searchCriteria) {
            return base.Channel.getVendors(session, searchCriteria);
        }
        
        public DorreNex.priroto.CrmVendorManager.CustomField[] updateVendorCustomFields(DorreNex.priroto.CrmVendorManager.CrmIntegrationWebserviceSession session, int vendorId, DorreNex.priroto.CrmVendorManager.CustomField[] fields) {
            return base.Channel.updateVendorCustomFields(session, vendorId, fields);
        }
    }
}
