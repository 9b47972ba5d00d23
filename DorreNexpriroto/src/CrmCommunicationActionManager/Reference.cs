namespace DorreNex.priroto.CrmCommunicationActionManager {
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
    public class CommunicationAction : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int account_idField;
        
        private bool account_idFieldSpecified;
        
        private int campaign_idField;
        
        private bool campaign_idFieldSpecified;
        
        private int contact_idField;
        
        private bool contact_idFieldSpecified;
        
        private string created_atField;
        
        private int creator_idField;
        
        private bool creator_idFieldSpecified;
        
        private string end_timeField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string infoField;
        
        private string resultField;
        
        private string sourceField;
        
        private string start_timeField;
        
        private string typeField;
        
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
        
        public int campaign_id {
            get {
                return this.campaign_idField;
            }
            set {
                this.campaign_idField = value;
                this.RaisePropertyChanged("campaign_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool campaign_idSpecified {
            get {
                return this.campaign_idFieldSpecified;
            }
            set {
                this.campaign_idFieldSpecified = value;
                this.RaisePropertyChanged("campaign_idSpecified");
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
        
        public string created_at {
            get {
                return this.created_atField;
            }
            set {
                this.created_atField = value;
                this.RaisePropertyChanged("created_at");
            }
        }
        
        public int creator_id {
            get {
                return this.creator_idField;
            }
            set {
                this.creator_idField = value;
                this.RaisePropertyChanged("creator_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool creator_idSpecified {
            get {
                return this.creator_idFieldSpecified;
            }
            set {
                this.creator_idFieldSpecified = value;
                this.RaisePropertyChanged("creator_idSpecified");
            }
        }
        
        public string end_time {
            get {
                return this.end_timeField;
            }
            set {
                this.end_timeField = value;
                this.RaisePropertyChanged("end_time");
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
        
        public string info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
                this.RaisePropertyChanged("info");
            }
        }
        
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("result");
            }
        }
        
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
                this.RaisePropertyChanged("source");
            }
        }
        
        public string start_time {
            get {
                return this.start_timeField;
            }
            set {
                this.start_timeField = value;
                this.RaisePropertyChanged("start_time");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class communicationActionManagerPortTypeClient : System.ServiceModel.ClientBase<communicationActionManagerPortType>, communicationActionManagerPortType {
        
        public communicationActionManagerPortTypeClient() {
        }
        
        public communicationActionManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public CommunicationAction createCommunicationAction(CrmIntegrationWebserviceSession session, CommunicationAction action) {
            return base.Channel.createCommunicationAction(session, action);
        }
        
        public System.Threading.Tasks.Task<CommunicationAction> createCommunicationActionAsync(CrmIntegrationWebserviceSession session, CommunicationAction action) {
            return base.Channel.createCommunicationActionAsync(session, action);
        }
        
        public CommunicationAction updateCommunicationAction(CrmIntegrationWebserviceSession session, CommunicationAction action) {
            return base.Channel.updateCommunicationAction(session, action);
        }
        
        public System.Threading.Tasks.Task<CommunicationAction> updateCommunicationActionAsync(CrmIntegrationWebserviceSession session, CommunicationAction action) {
            return base.Channel.updateCommunicationActionAsync(session, action);
        }
    }
}
