namespace DorreNex.priroto.CrmCampaignResultManager {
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
    public class Campaign : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string campaign_noField;
        
        private string campaignnameField;
        
        private string campaigntypeField;
        
        private string ext_campaign_codeField;
        
        private int idField;
        
        public string campaign_no {
            get {
                return this.campaign_noField;
            }
            set {
                this.campaign_noField = value;
                this.RaisePropertyChanged("campaign_no");
            }
        }
        
        public string campaignname {
            get {
                return this.campaignnameField;
            }
            set {
                this.campaignnameField = value;
                this.RaisePropertyChanged("campaignname");
            }
        }
        
        public string campaigntype {
            get {
                return this.campaigntypeField;
            }
            set {
                this.campaigntypeField = value;
                this.RaisePropertyChanged("campaigntype");
            }
        }
        
        public string ext_campaign_code {
            get {
                return this.ext_campaign_codeField;
            }
            set {
                this.ext_campaign_codeField = value;
                this.RaisePropertyChanged("ext_campaign_code");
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
    public class CampaignResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string accepted_dateField;
        
        private bool approvedField;
        
        private string categoryField;
        
        private string commentsField;
        
        private string distribution_dateField;
        
        private bool leadField;
        
        private string lead_dateField;
        
        private string marketerField;
        
        private string process_statusField;
        
        private string process_status_changedField;
        
        private bool publishedField;
        
        private string ratingField;
        
        private string rejection_reasonField;
        
        private string sales_groupField;
        
        private string statusField;
        
        public string accepted_date {
            get {
                return this.accepted_dateField;
            }
            set {
                this.accepted_dateField = value;
                this.RaisePropertyChanged("accepted_date");
            }
        }
        
        public bool approved {
            get {
                return this.approvedField;
            }
            set {
                this.approvedField = value;
                this.RaisePropertyChanged("approved");
            }
        }
        
        public string category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
                this.RaisePropertyChanged("category");
            }
        }
        
        public string comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
                this.RaisePropertyChanged("comments");
            }
        }
        
        public string distribution_date {
            get {
                return this.distribution_dateField;
            }
            set {
                this.distribution_dateField = value;
                this.RaisePropertyChanged("distribution_date");
            }
        }
        
        public bool lead {
            get {
                return this.leadField;
            }
            set {
                this.leadField = value;
                this.RaisePropertyChanged("lead");
            }
        }
        
        public string lead_date {
            get {
                return this.lead_dateField;
            }
            set {
                this.lead_dateField = value;
                this.RaisePropertyChanged("lead_date");
            }
        }
        
        public string marketer {
            get {
                return this.marketerField;
            }
            set {
                this.marketerField = value;
                this.RaisePropertyChanged("marketer");
            }
        }
        
        public string process_status {
            get {
                return this.process_statusField;
            }
            set {
                this.process_statusField = value;
                this.RaisePropertyChanged("process_status");
            }
        }
        
        public string process_status_changed {
            get {
                return this.process_status_changedField;
            }
            set {
                this.process_status_changedField = value;
                this.RaisePropertyChanged("process_status_changed");
            }
        }
        
        public bool published {
            get {
                return this.publishedField;
            }
            set {
                this.publishedField = value;
                this.RaisePropertyChanged("published");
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
        
        public string rejection_reason {
            get {
                return this.rejection_reasonField;
            }
            set {
                this.rejection_reasonField = value;
                this.RaisePropertyChanged("rejection_reason");
            }
        }
        
        public string sales_group {
            get {
                return this.sales_groupField;
            }
            set {
                this.sales_groupField = value;
                this.RaisePropertyChanged("sales_group");
            }
        }
        
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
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
    public class Contact : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int account_idField;
        
        private string account_nameField;
        
        private string contact_codeField;
        
        private string contactnoField;
        
        private string descriptionField;
        
        private string emailField;
        
        private string firstnameField;
        
        private string genderField;
        
        private int idField;
        
        private string lastnameField;
        
        private string mailing_cityField;
        
        private string mailing_codeField;
        
        private string mailing_countryField;
        
        private string mailing_poboxField;
        
        private string mailing_stateField;
        
        private string mailing_streetField;
        
        private string middlenameField;
        
        private string mobileField;
        
        private string other_cityField;
        
        private string other_codeField;
        
        private string other_countryField;
        
        private string other_poboxField;
        
        private string other_stateField;
        
        private string other_streetField;
        
        private string phoneField;
        
        private string salutationField;
        
        private string titleField;
        
        private int user_idField;
        
        private bool user_idFieldSpecified;
        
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
        
        public string contact_code {
            get {
                return this.contact_codeField;
            }
            set {
                this.contact_codeField = value;
                this.RaisePropertyChanged("contact_code");
            }
        }
        
        public string contactno {
            get {
                return this.contactnoField;
            }
            set {
                this.contactnoField = value;
                this.RaisePropertyChanged("contactno");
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
        
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("email");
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
        
        public string gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
                this.RaisePropertyChanged("gender");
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
        
        public string lastname {
            get {
                return this.lastnameField;
            }
            set {
                this.lastnameField = value;
                this.RaisePropertyChanged("lastname");
            }
        }
        
        public string mailing_city {
            get {
                return this.mailing_cityField;
            }
            set {
                this.mailing_cityField = value;
                this.RaisePropertyChanged("mailing_city");
            }
        }
        
        public string mailing_code {
            get {
                return this.mailing_codeField;
            }
            set {
                this.mailing_codeField = value;
                this.RaisePropertyChanged("mailing_code");
            }
        }
        
        public string mailing_country {
            get {
                return this.mailing_countryField;
            }
            set {
                this.mailing_countryField = value;
                this.RaisePropertyChanged("mailing_country");
            }
        }
        
        public string mailing_pobox {
            get {
                return this.mailing_poboxField;
            }
            set {
                this.mailing_poboxField = value;
                this.RaisePropertyChanged("mailing_pobox");
            }
        }
        
        public string mailing_state {
            get {
                return this.mailing_stateField;
            }
            set {
                this.mailing_stateField = value;
                this.RaisePropertyChanged("mailing_state");
            }
        }
        
        public string mailing_street {
            get {
                return this.mailing_streetField;
            }
            set {
                this.mailing_streetField = value;
                this.RaisePropertyChanged("mailing_street");
            }
        }
        
        public string middlename {
            get {
                return this.middlenameField;
            }
            set {
                this.middlenameField = value;
                this.RaisePropertyChanged("middlename");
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
        
        public string other_city {
            get {
                return this.other_cityField;
            }
            set {
                this.other_cityField = value;
                this.RaisePropertyChanged("other_city");
            }
        }
        
        public string other_code {
            get {
                return this.other_codeField;
            }
            set {
                this.other_codeField = value;
                this.RaisePropertyChanged("other_code");
            }
        }
        
        public string other_country {
            get {
                return this.other_countryField;
            }
            set {
                this.other_countryField = value;
                this.RaisePropertyChanged("other_country");
            }
        }
        
        public string other_pobox {
            get {
                return this.other_poboxField;
            }
            set {
                this.other_poboxField = value;
                this.RaisePropertyChanged("other_pobox");
            }
        }
        
        public string other_state {
            get {
                return this.other_stateField;
            }
            set {
                this.other_stateField = value;
                this.RaisePropertyChanged("other_state");
            }
        }
        
        public string other_street {
            get {
                return this.other_streetField;
            }
            set {
                this.other_streetField = value;
                this.RaisePropertyChanged("other_street");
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
        
        public string salutation {
            get {
                return this.salutationField;
            }
            set {
                this.salutationField = value;
                this.RaisePropertyChanged("salutation");
            }
        }
        
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("title");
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
    public class CustomField : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    public class campaignResultManagerPortTypeClient : System.ServiceModel.ClientBase<campaignResultManagerPortType>, campaignResultManagerPortType {
        
        public campaignResultManagerPortTypeClient() {
        }
        
        public campaignResultManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public DorreNex.priroto.CrmCampaignResultManager.CustomField[] getCampaignResultFields(DorreNex.priroto.CrmCampaignResultManager.CrmIntegrationWebserviceSession session) {
            return base.Channel.getCampaignResultFields(session);
        }
        
        public bool updateCampaignResult(DorreNex.priroto.CrmCampaignResultManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmCampaignResultManager.Campaign campaign, DorreNex.priroto.CrmCampaignResultManager.Contact contact, DorreNex.priroto.CrmCampaignResultManager.CampaignResult result, DorreNex.priroto.CrmCampaignResultManager.CustomField[] fields) {
            return base.Channel.updateCampaignResult(session, campaign, contact, result, fields);
        }
    }
}
