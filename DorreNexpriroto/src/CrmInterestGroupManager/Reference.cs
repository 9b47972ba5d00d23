namespace DorreNex.priroto.CrmInterestGroupManager {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InterestGroupType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool duplexField;
        
        private int idField;
        
        private string moduleField;
        
        private string nameField;
        
        public bool duplex {
            get {
                return this.duplexField;
            }
            set {
                this.duplexField = value;
                this.RaisePropertyChanged("duplex");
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
        
        public string module {
            get {
                return this.moduleField;
            }
            set {
                this.moduleField = value;
                this.RaisePropertyChanged("module");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InterestGroupRelation : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string end_dateField;
        
        private int source_idField;
        
        private string source_typeField;
        
        private string start_dateField;
        
        private int target_idField;
        
        private string target_typeField;
        
        private int type_idField;
        
        public string end_date {
            get {
                return this.end_dateField;
            }
            set {
                this.end_dateField = value;
                this.RaisePropertyChanged("end_date");
            }
        }
        
        public int source_id {
            get {
                return this.source_idField;
            }
            set {
                this.source_idField = value;
                this.RaisePropertyChanged("source_id");
            }
        }
        
        public string source_type {
            get {
                return this.source_typeField;
            }
            set {
                this.source_typeField = value;
                this.RaisePropertyChanged("source_type");
            }
        }
        
        public string start_date {
            get {
                return this.start_dateField;
            }
            set {
                this.start_dateField = value;
                this.RaisePropertyChanged("start_date");
            }
        }
        
        public int target_id {
            get {
                return this.target_idField;
            }
            set {
                this.target_idField = value;
                this.RaisePropertyChanged("target_id");
            }
        }
        
        public string target_type {
            get {
                return this.target_typeField;
            }
            set {
                this.target_typeField = value;
                this.RaisePropertyChanged("target_type");
            }
        }
        
        public int type_id {
            get {
                return this.type_idField;
            }
            set {
                this.type_idField = value;
                this.RaisePropertyChanged("type_id");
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
    public class interestGroupManagerPortTypeClient : System.ServiceModel.ClientBase<DorreNex.priroto.CrmInterestGroupManager.interestGroupManagerPortType>, DorreNex.priroto.CrmInterestGroupManager.interestGroupManagerPortType {
        /// <summary>
        /// Initializes a new instance of the <see cref="interestGroupManagerPortTypeClient"/> class.
        /// </summary>
        public interestGroupManagerPortTypeClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="interestGroupManagerPortTypeClient"/> class.
        /// </summary>
        /// <param name="binding">The binding to use</param>
        /// <param name="remoteAddress">The remote endpoint address</param>
        public interestGroupManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool addInterestGroupRelations(DorreNex.priroto.CrmInterestGroupManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmInterestGroupManager.InterestGroupRelation[] relations) {
            return base.Channel.addInterestGroupRelations(session, relations);
        }
        
        public System.Threading.Tasks.Task<bool> addInterestGroupRelationsAsync(DorreNex.priroto.CrmInterestGroupManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmInterestGroupManager.InterestGroupRelation[] relations) {
            return base.Channel.addInterestGroupRelationsAsync(session, relations);
        }
        
        public bool clearInterestGroupRelations(DorreNex.priroto.CrmInterestGroupManager.CrmIntegrationWebserviceSession session, int source_id, int type_id) {
            return base.Channel.clearInterestGroupRelations(session, source_id, type_id);
        }
        
        public System.Threading.Tasks.Task<bool> clearInterestGroupRelationsAsync(DorreNex.priroto.CrmInterestGroupManager.CrmIntegrationWebserviceSession session, int source_id, int type_id) {
            return base.Channel.clearInterestGroupRelationsAsync(session, source_id, type_id);
        }
        
        public bool deleteInterestGroupRelation(DorreNex.priroto.CrmInterestGroupManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmInterestGroupManager.InterestGroupRelation relation) {
            return base.Channel.deleteInterestGroupRelation(session, relation);
        }
        
        public System.Threading.Tasks.Task<bool> deleteInterestGroupRelationAsync(DorreNex.priroto.CrmInterestGroupManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmInterestGroupManager.InterestGroupRelation relation) {
            return base.Channel.deleteInterestGroupRelationAsync(session, relation);
        }
        
        public DorreNex.priroto.CrmInterestGroupManager.InterestGroupRelation[] getInterestGroupRelations(DorreNex.priroto.CrmInterestGroupManager.CrmIntegrationWebserviceSession session, int source_id, int type_id) {
            return base.Channel.getInterestGroupRelations(session, source_id, type_id);
        }
        
        public System.Threading.Tasks.Task<DorreNex.priroto.CrmInterestGroupManager.InterestGroupRelation[]> getInterestGroupRelationsAsync(DorreNex.priroto.CrmInterestGroupManager.CrmIntegrationWebserviceSession session, int source_id, int type_id) {
            return base.Channel.getInterestGroupRelationsAsync(session, source_id, type_id);
        }
        
        public DorreNex.priroto.CrmInterestGroupManager.InterestGroupType[] getInterestGroupTypes(DorreNex.priroto.CrmInterestGroupManager.CrmIntegrationWebserviceSession session, string module) {
            return base.Channel.getInterestGroupTypes(session, module);
        }
        
        public System.Threading.Tasks.Task<DorreNex.priroto.CrmInterestGroupManager.InterestGroupType[]> getInterestGroupTypesAsync(DorreNex.priroto.CrmInterestGroupManager.CrmIntegrationWebserviceSession session, string module) {
            return base.Channel.getInterestGroupTypesAsync(session, module);
        }
    }
}
