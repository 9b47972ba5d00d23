namespace DorreNex.priroto.CrmProcessManager {
    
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice", ConfigurationName="CrmProcessManager.processManagerPortType")]
    public interface processManagerPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=processManager&method=addBackgroundProcess", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="addBackgroundProcessReturn")]
        bool addBackgroundProcess(DorreNex.priroto.CrmProcessManager.CrmIntegrationWebserviceSession session, string type, string when, string repeat, string paramsJSON);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class processManagerPortTypeClient : System.ServiceModel.ClientBase<processManagerPortType>, processManagerPortType {
        
        public processManagerPortTypeClient() {
        }
        
        public processManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool addBackgroundProcess(DorreNex.priroto.CrmProcessManager.CrmIntegrationWebserviceSession session, string type, string when, string repeat, string paramsJSON) {
            return base.Channel.addBackgroundProcess(session, type, when, repeat, paramsJSON);
        }
    }
}
