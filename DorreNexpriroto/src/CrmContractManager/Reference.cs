namespace DorreNex.priroto.CrmContractManager {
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
    public class Contract2 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int account_idField;
        
        private bool account_idFieldSpecified;
        
        private int contact_idField;
        
        private bool contact_idFieldSpecified;
        
        private string contract_noField;
        
        private string contract_typeField;
        
        private Contract2CustomField[] custom_fieldsField;
        
        private string descriptionField;
        
        private int idField;
        
        private Contract2Row[] rowsField;
        
        private string subjectField;
        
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
        
        public string contract_no {
            get {
                return this.contract_noField;
            }
            set {
                this.contract_noField = value;
                this.RaisePropertyChanged("contract_no");
            }
        }
        
        public string contract_type {
            get {
                return this.contract_typeField;
            }
            set {
                this.contract_typeField = value;
                this.RaisePropertyChanged("contract_type");
            }
        }
        
        public Contract2CustomField[] custom_fields {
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
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        public Contract2Row[] rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
                this.RaisePropertyChanged("rows");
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
    public class Contract2CustomField : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    public class Contract2Row : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string descriptionField;
        
        private int line_idField;
        
        private bool line_idFieldSpecified;
        
        private int product_idField;
        
        private bool product_idFieldSpecified;
        
        private float quantityField;
        
        private bool quantityFieldSpecified;
        
        private int space_idField;
        
        private bool space_idFieldSpecified;
        
        private float totalField;
        
        private bool totalFieldSpecified;
        
        private float unit_priceField;
        
        private bool unit_priceFieldSpecified;
        
        private string valid_fromField;
        
        private string valid_toField;
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }
        
        public int line_id {
            get {
                return this.line_idField;
            }
            set {
                this.line_idField = value;
                this.RaisePropertyChanged("line_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool line_idSpecified {
            get {
                return this.line_idFieldSpecified;
            }
            set {
                this.line_idFieldSpecified = value;
                this.RaisePropertyChanged("line_idSpecified");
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
        
        public float quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("quantity");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool quantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
                this.RaisePropertyChanged("quantitySpecified");
            }
        }
        
        public int space_id {
            get {
                return this.space_idField;
            }
            set {
                this.space_idField = value;
                this.RaisePropertyChanged("space_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool space_idSpecified {
            get {
                return this.space_idFieldSpecified;
            }
            set {
                this.space_idFieldSpecified = value;
                this.RaisePropertyChanged("space_idSpecified");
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
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool totalSpecified {
            get {
                return this.totalFieldSpecified;
            }
            set {
                this.totalFieldSpecified = value;
                this.RaisePropertyChanged("totalSpecified");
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
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool unit_priceSpecified {
            get {
                return this.unit_priceFieldSpecified;
            }
            set {
                this.unit_priceFieldSpecified = value;
                this.RaisePropertyChanged("unit_priceSpecified");
            }
        }
        
        public string valid_from {
            get {
                return this.valid_fromField;
            }
            set {
                this.valid_fromField = value;
                this.RaisePropertyChanged("valid_from");
            }
        }
        
        public string valid_to {
            get {
                return this.valid_toField;
            }
            set {
                this.valid_toField = value;
                this.RaisePropertyChanged("valid_to");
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
    public class contractManagerPortTypeClient : System.ServiceModel.ClientBase<contractManagerPortType>, contractManagerPortType {
        
        public contractManagerPortTypeClient() {
        }
        
        public contractManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Contract2 createContract2(CrmIntegrationWebserviceSession session, Contract2 contract) {
            return base.Channel.createContract2(session, contract);
        }
        
        public System.Threading.Tasks.Task<Contract2> createContract2Async(CrmIntegrationWebserviceSession session, Contract2 contract) {
            return base.Channel.createContract2Async(session, contract);
        }
        
        public Contract2 updateContract2(CrmIntegrationWebserviceSession session, Contract2 contract) {
            return base.Channel.updateContract2(session, contract);
        }
        
        public System.Threading.Tasks.Task<Contract2> updateContract2Async(CrmIntegrationWebserviceSession session, Contract2 contract) {
            return base.Channel.updateContract2Async(session, contract);
        }
    }
}
