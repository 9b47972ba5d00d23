namespace DorreNex.priroto.CrmPotentialManager {
    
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
    public class Potential : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int account_idField;
        
        private string account_nameField;
        
        private string account_vatcodeField;
        
        private float amountField;
        
        private string assigned_user_emailField;
        
        private int assigned_user_idField;
        
        private int campaign_idField;
        
        private string campaign_nameField;
        
        private string closingdateField;
        
        private int contact_idField;
        
        private bool contact_idFieldSpecified;
        
        private PotentialCustomField[] custom_fieldsField;
        
        private string descriptionField;
        
        private string followupdateField;
        
        private int idField;
        
        private string leadsourceField;
        
        private string next_stepField;
        
        private string potential_noField;
        
        private string potentialnameField;
        
        private string potentialtypeField;
        
        private string probabilityField;
        
        private string sales_stageField;
        
        public int account_id {
            get {
                return this.account_idField;
            }
            set {
                this.account_idField = value;
                this.RaisePropertyChanged("account_id");
            }
        }
        
        public string account_name {
            get {
                return this.account_nameField;
            }
            set {
                this.account_nameField = value;
                this.RaisePropertyChanged("account_name");
            }
        }
        
        public string account_vatcode {
            get {
                return this.account_vatcodeField;
            }
            set {
                this.account_vatcodeField = value;
                this.RaisePropertyChanged("account_vatcode");
            }
        }
        
        public float amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("amount");
            }
        }
        
        public string assigned_user_email {
            get {
                return this.assigned_user_emailField;
            }
            set {
                this.assigned_user_emailField = value;
                this.RaisePropertyChanged("assigned_user_email");
            }
        }
        
        public int assigned_user_id {
            get {
                return this.assigned_user_idField;
            }
            set {
                this.assigned_user_idField = value;
                this.RaisePropertyChanged("assigned_user_id");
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
        
        public string campaign_name {
            get {
                return this.campaign_nameField;
            }
            set {
                this.campaign_nameField = value;
                this.RaisePropertyChanged("campaign_name");
            }
        }
        
        public string closingdate {
            get {
                return this.closingdateField;
            }
            set {
                this.closingdateField = value;
                this.RaisePropertyChanged("closingdate");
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
        
        public PotentialCustomField[] custom_fields {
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
        
        public string followupdate {
            get {
                return this.followupdateField;
            }
            set {
                this.followupdateField = value;
                this.RaisePropertyChanged("followupdate");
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
        
        public string leadsource {
            get {
                return this.leadsourceField;
            }
            set {
                this.leadsourceField = value;
                this.RaisePropertyChanged("leadsource");
            }
        }
        
        public string next_step {
            get {
                return this.next_stepField;
            }
            set {
                this.next_stepField = value;
                this.RaisePropertyChanged("next_step");
            }
        }
        
        public string potential_no {
            get {
                return this.potential_noField;
            }
            set {
                this.potential_noField = value;
                this.RaisePropertyChanged("potential_no");
            }
        }
        
        public string potentialname {
            get {
                return this.potentialnameField;
            }
            set {
                this.potentialnameField = value;
                this.RaisePropertyChanged("potentialname");
            }
        }
        
        public string potentialtype {
            get {
                return this.potentialtypeField;
            }
            set {
                this.potentialtypeField = value;
                this.RaisePropertyChanged("potentialtype");
            }
        }
        
        public string probability {
            get {
                return this.probabilityField;
            }
            set {
                this.probabilityField = value;
                this.RaisePropertyChanged("probability");
            }
        }
        
        public string sales_stage {
            get {
                return this.sales_stageField;
            }
            set {
                this.sales_stageField = value;
                this.RaisePropertyChanged("sales_stage");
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
    public class PotentialCustomField : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class potentialManagerPortTypeClient : System.ServiceModel.ClientBase<potentialManagerPortType>, potentialManagerPortType {
        
        public potentialManagerPortTypeClient() {
        }
        
        public potentialManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public DorreNex.priroto.CrmPotentialManager.Potential createPotential(DorreNex.priroto.CrmPotentialManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmPotentialManager.Potential potential) {
            return base.Channel.createPotential(session, potential);
        }
        
        public DorreNex.priroto.CrmPotentialManager.PotentialCustomField[] getFields(DorreNex.priroto.CrmPotentialManager.CrmIntegrationWebserviceSession session) {
            return base.Channel.getFields(session);
        }
    }
}
