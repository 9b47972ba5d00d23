namespace DorreNex.priroto.CrmFieldManager {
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
    public class CrmField : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool activeField;
        
        private bool customField;
        
        private string datatypeField;
        
        private string labelField;
        
        private int lenghtField;
        
        private string nameField;
        
        private int picklist_idField;
        
        private bool readonlyField;
        
        private bool requiredField;
        
        private string translationsField;
        
        private int uitypeField;
        
        private bool uitypeFieldSpecified;
        
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("active");
            }
        }
        
        public bool custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
                this.RaisePropertyChanged("custom");
            }
        }
        
        public string datatype {
            get {
                return this.datatypeField;
            }
            set {
                this.datatypeField = value;
                this.RaisePropertyChanged("datatype");
            }
        }
        
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
                this.RaisePropertyChanged("label");
            }
        }
        
        public int lenght {
            get {
                return this.lenghtField;
            }
            set {
                this.lenghtField = value;
                this.RaisePropertyChanged("lenght");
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
        
        public int picklist_id {
            get {
                return this.picklist_idField;
            }
            set {
                this.picklist_idField = value;
                this.RaisePropertyChanged("picklist_id");
            }
        }
        
        public bool @readonly {
            get {
                return this.readonlyField;
            }
            set {
                this.readonlyField = value;
                this.RaisePropertyChanged("readonly");
            }
        }
        
        public bool @required {
            get {
                return this.requiredField;
            }
            set {
                this.requiredField = value;
                this.RaisePropertyChanged("required");
            }
        }
        
        public string translations {
            get {
                return this.translationsField;
            }
            set {
                this.translationsField = value;
                this.RaisePropertyChanged("translations");
            }
        }
        
        public int uitype {
            get {
                return this.uitypeField;
            }
            set {
                this.uitypeField = value;
                this.RaisePropertyChanged("uitype");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool uitypeSpecified {
            get {
                return this.uitypeFieldSpecified;
            }
            set {
                this.uitypeFieldSpecified = value;
                this.RaisePropertyChanged("uitypeSpecified");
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
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice", ConfigurationName="CrmFieldManager.fieldManagerPortType")]
    public interface fieldManagerPortType {

        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=fieldManager&method=getCrmFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmField))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getCrmFieldsReturn")]
        CrmField[] getCrmFields(CrmIntegrationWebserviceSession session, string module);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class fieldManagerPortTypeClient : System.ServiceModel.ClientBase<fieldManagerPortType>, fieldManagerPortType {
        
        public fieldManagerPortTypeClient() {
        }
        
        public fieldManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public CrmField[] getCrmFields(CrmIntegrationWebserviceSession session, string module) {
            return base.Channel.getCrmFields(session, module);
        }
    }
}
