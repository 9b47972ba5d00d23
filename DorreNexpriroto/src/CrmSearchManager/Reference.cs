namespace DorreNex.priroto.CrmSearchManager {
    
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
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice", ConfigurationName="CrmSearchManager.searchManagerPortType")]
    public interface searchManagerPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=searchManager&method=extendedSearchLimit", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="extendedSearchLimitReturn")]
        string extendedSearchLimit(DorreNex.priroto.CrmSearchManager.CrmIntegrationWebserviceSession session, string module, string jsonFields, string jsonConditions, string sortOrder, int limit, int offset);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=searchManager&method=extendedSearchRelations", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="extendedSearchRelationsReturn")]
        string extendedSearchRelations(DorreNex.priroto.CrmSearchManager.CrmIntegrationWebserviceSession session, string module, string type, string jsonFields, string jsonConditions, string sortOrder, int limit, int offset);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class searchManagerPortTypeClient : System.ServiceModel.ClientBase<searchManagerPortType>, searchManagerPortType {
        
        public searchManagerPortTypeClient() {
        }
        
        public searchManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string extendedSearchLimit(DorreNex.priroto.CrmSearchManager.CrmIntegrationWebserviceSession session, string module, string jsonFields, string jsonConditions, string sortOrder, int limit, int offset) {
            return base.Channel.extendedSearchLimit(session, module, jsonFields, jsonConditions, sortOrder, limit, offset);
        }
        
        public string extendedSearchRelations(DorreNex.priroto.CrmSearchManager.CrmIntegrationWebserviceSession session, string module, string type, string jsonFields, string jsonConditions, string sortOrder, int limit, int offset) {
            return base.Channel.extendedSearchRelations(session, module, type, jsonFields, jsonConditions, sortOrder, limit, offset);
        }
    }
}
