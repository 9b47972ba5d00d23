namespace DorreNex.priroto.CrmLeadManager {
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
    public class Lead : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string billing_cityField;
        
        private string billing_codeField;
        
        private string billing_countryField;
        
        private string billing_poboxField;
        
        private string billing_stateField;
        
        private string billing_streetField;
        
        private string campaignField;
        
        private string companyField;
        
        private string descriptionField;
        
        private string designationField;
        
        private string emailField;
        
        private bool emailoptoutField;
        
        private string faxField;
        
        private string firstnameField;
        
        private int idField;
        
        private string industryField;
        
        private string lastnameField;
        
        private string lead_codeField;
        
        private string lead_code_extField;
        
        private string lead_noField;
        
        private string leadsourceField;
        
        private string leadstatusField;
        
        private string mobileField;
        
        private int noofemployeesField;
        
        private bool noofemployeesFieldSpecified;
        
        private string phoneField;
        
        private string ratingField;
        
        private string salutationField;
        
        private int user_idField;
        
        private bool user_idFieldSpecified;
        
        public string billing_city {
            get {
                return this.billing_cityField;
            }
            set {
                this.billing_cityField = value;
                this.RaisePropertyChanged("billing_city");
            }
        }
        
        public string billing_code {
            get {
                return this.billing_codeField;
            }
            set {
                this.billing_codeField = value;
                this.RaisePropertyChanged("billing_code");
            }
        }
        
        public string billing_country {
            get {
                return this.billing_countryField;
            }
            set {
                this.billing_countryField = value;
                this.RaisePropertyChanged("billing_country");
            }
        }
        
        public string billing_pobox {
            get {
                return this.billing_poboxField;
            }
            set {
                this.billing_poboxField = value;
                this.RaisePropertyChanged("billing_pobox");
            }
        }
        
        public string billing_state {
            get {
                return this.billing_stateField;
            }
            set {
                this.billing_stateField = value;
                this.RaisePropertyChanged("billing_state");
            }
        }
        
        public string billing_street {
            get {
                return this.billing_streetField;
            }
            set {
                this.billing_streetField = value;
                this.RaisePropertyChanged("billing_street");
            }
        }
        
        public string campaign {
            get {
                return this.campaignField;
            }
            set {
                this.campaignField = value;
                this.RaisePropertyChanged("campaign");
            }
        }
        
        public string company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
                this.RaisePropertyChanged("company");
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
        
        public string designation {
            get {
                return this.designationField;
            }
            set {
                this.designationField = value;
                this.RaisePropertyChanged("designation");
            }
        }
        
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("email");
            }
        }
        
        public bool emailoptout {
            get {
                return this.emailoptoutField;
            }
            set {
                this.emailoptoutField = value;
                this.RaisePropertyChanged("emailoptout");
            }
        }
        
        public string fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
                this.RaisePropertyChanged("fax");
            }
        }
        
        public string firstname {
            get {
                return this.firstnameField;
            }
            set {
                this.firstnameField = value;
                this.RaisePropertyChanged("firstname");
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
        
        public string industry {
            get {
                return this.industryField;
            }
            set {
                this.industryField = value;
                this.RaisePropertyChanged("industry");
            }
        }
        
        public string lastname {
            get {
                return this.lastnameField;
            }
            set {
                this.lastnameField = value;
                this.RaisePropertyChanged("lastname");
            }
        }
        
        public string lead_code {
            get {
                return this.lead_codeField;
            }
            set {
                this.lead_codeField = value;
                this.RaisePropertyChanged("lead_code");
            }
        }
        
        public string lead_code_ext {
            get {
                return this.lead_code_extField;
            }
            set {
                this.lead_code_extField = value;
                this.RaisePropertyChanged("lead_code_ext");
            }
        }
        
        public string lead_no {
            get {
                return this.lead_noField;
            }
            set {
                this.lead_noField = value;
                this.RaisePropertyChanged("lead_no");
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
        
        public string leadstatus {
            get {
                return this.leadstatusField;
            }
            set {
                this.leadstatusField = value;
                this.RaisePropertyChanged("leadstatus");
            }
        }
        
        public string mobile {
            get {
                return this.mobileField;
            }
            set {
                this.mobileField = value;
                this.RaisePropertyChanged("mobile");
            }
        }
        
        public int noofemployees {
            get {
                return this.noofemployeesField;
            }
            set {
                this.noofemployeesField = value;
                this.RaisePropertyChanged("noofemployees");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool noofemployeesSpecified {
            get {
                return this.noofemployeesFieldSpecified;
            }
            set {
                this.noofemployeesFieldSpecified = value;
                this.RaisePropertyChanged("noofemployeesSpecified");
            }
        }
        
        public string phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
                this.RaisePropertyChanged("phone");
            }
        }
        
        public string rating {
            get {
                return this.ratingField;
            }
            set {
                this.ratingField = value;
                this.RaisePropertyChanged("rating");
            }
        }
        
        public string salutation {
            get {
                return this.salutationField;
            }
            set {
                this.salutationField = value;
                this.RaisePropertyChanged("salutation");
            }
        }
        
        public int user_id {
            get {
                return this.user_idField;
            }
            set {
                this.user_idField = value;
                this.RaisePropertyChanged("user_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool user_idSpecified {
            get {
                return this.user_idFieldSpecified;
            }
            set {
                this.user_idFieldSpecified = value;
                this.RaisePropertyChanged("user_idSpecified");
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
    public class LeadCustomField : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    public class LeadSearchCriteria : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fieldField;
        
        private int limitField;
        
        private bool limitFieldSpecified;
        
        private int offsetField;
        
        private bool offsetFieldSpecified;
        
        private string valueField;
        
        public string field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
                this.RaisePropertyChanged("field");
            }
        }
        
        public int limit {
            get {
                return this.limitField;
            }
            set {
                this.limitField = value;
                this.RaisePropertyChanged("limit");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool limitSpecified {
            get {
                return this.limitFieldSpecified;
            }
            set {
                this.limitFieldSpecified = value;
                this.RaisePropertyChanged("limitSpecified");
            }
        }
        
        public int offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
                this.RaisePropertyChanged("offset");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool offsetSpecified {
            get {
                return this.offsetFieldSpecified;
            }
            set {
                this.offsetFieldSpecified = value;
                this.RaisePropertyChanged("offsetSpecified");
            }
        }
        
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("value");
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
    public class leadManagerPortTypeClient : System.ServiceModel.ClientBase<leadManagerPortType>, leadManagerPortType {
        
        public leadManagerPortTypeClient() {
        }
        
        public leadManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public CrmLeadManager.Lead createLead(CrmIntegrationWebserviceSession session, CrmLeadManager.Lead lead) {
            return base.Channel.createLead(session, lead);
        }
        
        public bool deleteLead(CrmIntegrationWebserviceSession session, CrmLeadManager.Lead lead) {
            return base.Channel.deleteLead(session, lead);
        }
        
        public CrmLeadManager.LeadCustomField[] getLeadCustomFields(CrmIntegrationWebserviceSession session) {
            return base.Channel.getLeadCustomFields(session);
        }
        
        public CrmLeadManager.Lead[] searchLeads(CrmIntegrationWebserviceSession session, CrmLeadManager.LeadSearchCriteria search) {
            return base.Channel.searchLeads(session, search);
        }
        
        public CrmLeadManager.Lead updateLead(CrmIntegrationWebserviceSession session, CrmLeadManager.Lead lead) {
            return base.Channel.updateLead(session, lead);
        }
        
        public CrmLeadManager.LeadCustomField[] updateLeadCustomFields(CrmIntegrationWebserviceSession session, CrmLeadManager.Lead lead, CrmLeadManager.LeadCustomField[] LeadCustomFieldArray) {
            return base.Channel.updateLeadCustomFields(session, lead, LeadCustomFieldArray);
        }
    }
}
