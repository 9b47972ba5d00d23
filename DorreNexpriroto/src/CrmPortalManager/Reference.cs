namespace DorreNex.priroto.CrmPortalManager {
    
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
    public class PortalUserInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool adminField;
        
        private int contact_idField;
        
        private string loginField;
        
        private string pwd_hashField;
        
        private string pwd_saltField;
        
        public bool admin {
            get {
                return this.adminField;
            }
            set {
                this.adminField = value;
                this.RaisePropertyChanged("admin");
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
        
        public string login {
            get {
                return this.loginField;
            }
            set {
                this.loginField = value;
                this.RaisePropertyChanged("login");
            }
        }
        
        public string pwd_hash {
            get {
                return this.pwd_hashField;
            }
            set {
                this.pwd_hashField = value;
                this.RaisePropertyChanged("pwd_hash");
            }
        }
        
        public string pwd_salt {
            get {
                return this.pwd_saltField;
            }
            set {
                this.pwd_saltField = value;
                this.RaisePropertyChanged("pwd_salt");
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
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice", ConfigurationName="CrmPortalManager.portalManagerPortType")]
    public interface portalManagerPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=portalManager&method=getPortalSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmPortalManager.PortalUserInfo))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getPortalSettingsReturn")]
        string getPortalSettings(DorreNex.priroto.CrmPortalManager.CrmIntegrationWebserviceSession session, int portalId);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=portalManager&method=getPortalUserInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmPortalManager.PortalUserInfo))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getPortalUserInfoReturn")]
        DorreNex.priroto.CrmPortalManager.PortalUserInfo getPortalUserInfo(DorreNex.priroto.CrmPortalManager.CrmIntegrationWebserviceSession session, int portalId, int contactId);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=portalManager&method=getPortalUserInfos", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmPortalManager.PortalUserInfo))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getPortalUserInfosReturn")]
        DorreNex.priroto.CrmPortalManager.PortalUserInfo[] getPortalUserInfos(DorreNex.priroto.CrmPortalManager.CrmIntegrationWebserviceSession session, int portalId);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=portalManager&method=getPortalUserPermissions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmPortalManager.PortalUserInfo))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getPortalUserPermissionsReturn")]
        string getPortalUserPermissions(DorreNex.priroto.CrmPortalManager.CrmIntegrationWebserviceSession session, int portalId, int contactId);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class portalManagerPortTypeClient : System.ServiceModel.ClientBase<portalManagerPortType>, portalManagerPortType {
        
        public portalManagerPortTypeClient() {
        }
        
        public portalManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string getPortalSettings(DorreNex.priroto.CrmPortalManager.CrmIntegrationWebserviceSession session, int portalId) {
            return base.Channel.getPortalSettings(session, portalId);
        }
        
        public DorreNex.priroto.CrmPortalManager.PortalUserInfo getPortalUserInfo(DorreNex.priroto.CrmPortalManager.CrmIntegrationWebserviceSession session, int portalId, int contactId) {
            return base.Channel.getPortalUserInfo(session, portalId, contactId);
        }
        
        public DorreNex.priroto.CrmPortalManager.PortalUserInfo[] getPortalUserInfos(DorreNex.priroto.CrmPortalManager.CrmIntegrationWebserviceSession session, int portalId) {
            return base.Channel.getPortalUserInfos(session, portalId);
        }
        
        public string getPortalUserPermissions(DorreNex.priroto.CrmPortalManager.CrmIntegrationWebserviceSession session, int portalId, int contactId) {
            return base.Channel.getPortalUserPermissions(session, portalId, contactId);
        }
    }
}
