namespace DorreNex.priroto.CrmDocumentManager {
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class documentManagerPortTypeClient : System.ServiceModel.ClientBase<documentManagerPortType>, documentManagerPortType {
        
        public documentManagerPortTypeClient() {
        }
        
        public documentManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool addDocumentRelation(CrmIntegrationWebserviceSession session, int docid, int crmid) {
            return base.Channel.addDocumentRelation(session, docid, crmid);
        }
    }
}
