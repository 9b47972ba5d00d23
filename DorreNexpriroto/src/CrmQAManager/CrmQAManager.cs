namespace DorreNex.priroto.CrmQAManager {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice")]
    public class QAAnswer : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int campaign_idField;
        
        private bool campaign_idFieldSpecified;
        
        private int contact_idField;
        
        private bool contact_idFieldSpecified;
        
        private string created_atField;
        
        private string dataField;
        
        private int event_idField;
        
        private bool event_idFieldSpecified;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private int qa_idField;
        
        private string submitterField;
        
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
        
        public string data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
                this.RaisePropertyChanged("data");
            }
        }
        
        public int event_id {
            get {
                return this.event_idField;
            }
            set {
                this.event_idField = value;
                this.RaisePropertyChanged("event_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool event_idSpecified {
            get {
                return this.event_idFieldSpecified;
            }
            set {
                this.event_idFieldSpecified = value;
                this.RaisePropertyChanged("event_idSpecified");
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
        
        public int qa_id {
            get {
                return this.qa_idField;
            }
            set {
                this.qa_idField = value;
                this.RaisePropertyChanged("qa_id");
            }
        }
        
        public string submitter {
            get {
                return this.submitterField;
            }
            set {
                this.submitterField = value;
                this.RaisePropertyChanged("submitter");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice")]
    public class SurveyAnswer : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string answered_atField;
        
        private int contact_idField;
        
        private bool contact_idFieldSpecified;
        
        private string created_atField;
        
        private string dataField;
        
        private string guidField;
        
        private string reminded_atField;
        
        private int reminded_countField;
        
        private bool reminded_countFieldSpecified;
        
        private string sent_atField;
        
        private int source_entity_idField;
        
        private bool source_entity_idFieldSpecified;
        
        private int survey_answer_idField;
        
        private int survey_idField;
        
        private string updated_atField;
        
        public string answered_at {
            get {
                return this.answered_atField;
            }
            set {
                this.answered_atField = value;
                this.RaisePropertyChanged("answered_at");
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
        
        public string data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
                this.RaisePropertyChanged("data");
            }
        }
        
        public string guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
                this.RaisePropertyChanged("guid");
            }
        }
        
        public string reminded_at {
            get {
                return this.reminded_atField;
            }
            set {
                this.reminded_atField = value;
                this.RaisePropertyChanged("reminded_at");
            }
        }
        
        public int reminded_count {
            get {
                return this.reminded_countField;
            }
            set {
                this.reminded_countField = value;
                this.RaisePropertyChanged("reminded_count");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool reminded_countSpecified {
            get {
                return this.reminded_countFieldSpecified;
            }
            set {
                this.reminded_countFieldSpecified = value;
                this.RaisePropertyChanged("reminded_countSpecified");
            }
        }
        
        public string sent_at {
            get {
                return this.sent_atField;
            }
            set {
                this.sent_atField = value;
                this.RaisePropertyChanged("sent_at");
            }
        }
        
        public int source_entity_id {
            get {
                return this.source_entity_idField;
            }
            set {
                this.source_entity_idField = value;
                this.RaisePropertyChanged("source_entity_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool source_entity_idSpecified {
            get {
                return this.source_entity_idFieldSpecified;
            }
            set {
                this.source_entity_idFieldSpecified = value;
                this.RaisePropertyChanged("source_entity_idSpecified");
            }
        }
        
        public int survey_answer_id {
            get {
                return this.survey_answer_idField;
            }
            set {
                this.survey_answer_idField = value;
                this.RaisePropertyChanged("survey_answer_id");
            }
        }
        
        public int survey_id {
            get {
                return this.survey_idField;
            }
            set {
                this.survey_idField = value;
                this.RaisePropertyChanged("survey_id");
            }
        }
        
        public string updated_at {
            get {
                return this.updated_atField;
            }
            set {
                this.updated_atField = value;
                this.RaisePropertyChanged("updated_at");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice")]
    public class QATemplate : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool activeField;
        
        private string dataField;
        
        private string descriptionField;
        
        private int idField;
        
        private string nameField;
        
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("active");
            }
        }
        
        public string data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
                this.RaisePropertyChanged("data");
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
}
