namespace DorreNex.priroto.CrmFileManager {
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
    public class Attachment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string dataField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string nameField;
        
        private int sizeField;
        
        private string typeField;
        
        public string data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
                this.RaisePropertyChanged("data");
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
        
        public int size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
                this.RaisePropertyChanged("size");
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
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice", ConfigurationName="CrmFileManager.fileManagerPortType")]
    public interface fileManagerPortType {

        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=fileManager&method=addAttachment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Attachment))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="addAttachmentReturn")]
        Attachment addAttachment(CrmIntegrationWebserviceSession session, Attachment file);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=fileManager&method=addEntityAttachment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Attachment))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="addEntityAttachmentReturn")]
        Attachment addEntityAttachment(CrmIntegrationWebserviceSession session, int eid, Attachment file);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=fileManager&method=getAttachment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Attachment))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getAttachmentReturn")]
        Attachment getAttachment(CrmIntegrationWebserviceSession session, int aid, bool withData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=fileManager&method=getAttachments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Attachment))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getAttachmentsReturn")]
        Attachment[] getAttachments(CrmIntegrationWebserviceSession session, bool withData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=fileManager&method=getEntityAttachments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Attachment))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getEntityAttachmentsReturn")]
        Attachment[] getEntityAttachments(CrmIntegrationWebserviceSession session, int eid, bool withData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=fileManager&method=getEntityAttachmentsChanged", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Attachment))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getEntityAttachmentsChangedReturn")]
        string getEntityAttachmentsChanged(CrmIntegrationWebserviceSession session, int eid);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class fileManagerPortTypeClient : System.ServiceModel.ClientBase<fileManagerPortType>, fileManagerPortType {
        
        public fileManagerPortTypeClient() {
        }
        
        public fileManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Attachment addAttachment(CrmIntegrationWebserviceSession session, Attachment file) {
            return base.Channel.addAttachment(session, file);
        }
        
        public Attachment addEntityAttachment(CrmIntegrationWebserviceSession session, int eid, Attachment file) {
            return base.Channel.addEntityAttachment(session, eid, file);
        }
        
        public Attachment getAttachment(CrmIntegrationWebserviceSession session, int aid, bool withData) {
            return base.Channel.getAttachment(session, aid, withData);
        }
        
        public Attachment[] getAttachments(CrmIntegrationWebserviceSession session, bool withData) {
            return base.Channel.getAttachments(session, withData);
        }
        
        public Attachment[] getEntityAttachments(CrmIntegrationWebserviceSession session, int eid, bool withData) {
            return base.Channel.getEntityAttachments(session, eid, withData);
        }
        
        public string getEntityAttachmentsChanged(CrmIntegrationWebserviceSession session, int eid) {
            return base.Channel.getEntityAttachmentsChanged(session, eid);
        }
    }
}
