namespace DorreNex.priroto.CrmHelpdeskManager {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    public class ChangeLog : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string created_atField;
        
        private int field_idField;
        
        private string field_labelField;
        
        private string new_valueField;
        
        private string old_valueField;
        
        private int owner_idField;
        
        private string owner_nameField;
        
        private string owner_typeField;
        
        private int revisionField;
        
        public string created_at {
            get {
                return this.created_atField;
            }
            set {
                this.created_atField = value;
                this.RaisePropertyChanged("created_at");
            }
        }
        
        public int field_id {
            get {
                return this.field_idField;
            }
            set {
                this.field_idField = value;
                this.RaisePropertyChanged("field_id");
            }
        }
        
        public string field_label {
            get {
                return this.field_labelField;
            }
            set {
                this.field_labelField = value;
                this.RaisePropertyChanged("field_label");
            }
        }
        
        public string new_value {
            get {
                return this.new_valueField;
            }
            set {
                this.new_valueField = value;
                this.RaisePropertyChanged("new_value");
            }
        }
        
        public string old_value {
            get {
                return this.old_valueField;
            }
            set {
                this.old_valueField = value;
                this.RaisePropertyChanged("old_value");
            }
        }
        
        public int owner_id {
            get {
                return this.owner_idField;
            }
            set {
                this.owner_idField = value;
                this.RaisePropertyChanged("owner_id");
            }
        }
        
        public string owner_name {
            get {
                return this.owner_nameField;
            }
            set {
                this.owner_nameField = value;
                this.RaisePropertyChanged("owner_name");
            }
        }
        
        public string owner_type {
            get {
                return this.owner_typeField;
            }
            set {
                this.owner_typeField = value;
                this.RaisePropertyChanged("owner_type");
            }
        }
        
        public int revision {
            get {
                return this.revisionField;
            }
            set {
                this.revisionField = value;
                this.RaisePropertyChanged("revision");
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
    public class SupportTicket : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int account_idField;
        
        private bool account_idFieldSpecified;
        
        private int assigned_user_idField;
        
        private bool assigned_user_idFieldSpecified;
        
        private string assigned_user_nameField;
        
        private string categoryField;
        
        private int contact_idField;
        
        private bool contact_idFieldSpecified;
        
        private string createdtimeField;
        
        private int daysField;
        
        private bool daysFieldSpecified;
        
        private string descriptionField;
        
        private int hoursField;
        
        private bool hoursFieldSpecified;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string modifiedtimeField;
        
        private int owneridField;
        
        private bool owneridFieldSpecified;
        
        private string ownertypeField;
        
        private int portal_idField;
        
        private bool portal_idFieldSpecified;
        
        private string priorityField;
        
        private int product_idField;
        
        private bool product_idFieldSpecified;
        
        private int reseller_idField;
        
        private bool reseller_idFieldSpecified;
        
        private string resolution_timeField;
        
        private string severityField;
        
        private string solutionField;
        
        private string statusField;
        
        private string ticket_noField;
        
        private string titleField;
        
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
        
        public int assigned_user_id {
            get {
                return this.assigned_user_idField;
            }
            set {
                this.assigned_user_idField = value;
                this.RaisePropertyChanged("assigned_user_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool assigned_user_idSpecified {
            get {
                return this.assigned_user_idFieldSpecified;
            }
            set {
                this.assigned_user_idFieldSpecified = value;
                this.RaisePropertyChanged("assigned_user_idSpecified");
            }
        }
        
        public string assigned_user_name {
            get {
                return this.assigned_user_nameField;
            }
            set {
                this.assigned_user_nameField = value;
                this.RaisePropertyChanged("assigned_user_name");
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
        
        public string createdtime {
            get {
                return this.createdtimeField;
            }
            set {
                this.createdtimeField = value;
                this.RaisePropertyChanged("createdtime");
            }
        }
        
        public int days {
            get {
                return this.daysField;
            }
            set {
                this.daysField = value;
                this.RaisePropertyChanged("days");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool daysSpecified {
            get {
                return this.daysFieldSpecified;
            }
            set {
                this.daysFieldSpecified = value;
                this.RaisePropertyChanged("daysSpecified");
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
        
        public int hours {
            get {
                return this.hoursField;
            }
            set {
                this.hoursField = value;
                this.RaisePropertyChanged("hours");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool hoursSpecified {
            get {
                return this.hoursFieldSpecified;
            }
            set {
                this.hoursFieldSpecified = value;
                this.RaisePropertyChanged("hoursSpecified");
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
        
        public string modifiedtime {
            get {
                return this.modifiedtimeField;
            }
            set {
                this.modifiedtimeField = value;
                this.RaisePropertyChanged("modifiedtime");
            }
        }
        
        public int ownerid {
            get {
                return this.owneridField;
            }
            set {
                this.owneridField = value;
                this.RaisePropertyChanged("ownerid");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool owneridSpecified {
            get {
                return this.owneridFieldSpecified;
            }
            set {
                this.owneridFieldSpecified = value;
                this.RaisePropertyChanged("owneridSpecified");
            }
        }
        
        public string ownertype {
            get {
                return this.ownertypeField;
            }
            set {
                this.ownertypeField = value;
                this.RaisePropertyChanged("ownertype");
            }
        }
        
        public int portal_id {
            get {
                return this.portal_idField;
            }
            set {
                this.portal_idField = value;
                this.RaisePropertyChanged("portal_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool portal_idSpecified {
            get {
                return this.portal_idFieldSpecified;
            }
            set {
                this.portal_idFieldSpecified = value;
                this.RaisePropertyChanged("portal_idSpecified");
            }
        }
        
        public string priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
                this.RaisePropertyChanged("priority");
            }
        }
        
        public int product_id {
            get {
                return this.product_idField;
            }
            set {
                this.product_idField = value;
                this.RaisePropertyChanged("product_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool product_idSpecified {
            get {
                return this.product_idFieldSpecified;
            }
            set {
                this.product_idFieldSpecified = value;
                this.RaisePropertyChanged("product_idSpecified");
            }
        }
        
        public int reseller_id {
            get {
                return this.reseller_idField;
            }
            set {
                this.reseller_idField = value;
                this.RaisePropertyChanged("reseller_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool reseller_idSpecified {
            get {
                return this.reseller_idFieldSpecified;
            }
            set {
                this.reseller_idFieldSpecified = value;
                this.RaisePropertyChanged("reseller_idSpecified");
            }
        }
        
        public string resolution_time {
            get {
                return this.resolution_timeField;
            }
            set {
                this.resolution_timeField = value;
                this.RaisePropertyChanged("resolution_time");
            }
        }
        
        public string severity {
            get {
                return this.severityField;
            }
            set {
                this.severityField = value;
                this.RaisePropertyChanged("severity");
            }
        }
        
        public string solution {
            get {
                return this.solutionField;
            }
            set {
                this.solutionField = value;
                this.RaisePropertyChanged("solution");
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
        
        public string ticket_no {
            get {
                return this.ticket_noField;
            }
            set {
                this.ticket_noField = value;
                this.RaisePropertyChanged("ticket_no");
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
    public class SupportTicketComment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string commentsField;
        
        private string createdtimeField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private int owneridField;
        
        private string ownertypeField;
        
        private int ticketidField;
        
        public string comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
                this.RaisePropertyChanged("comments");
            }
        }
        
        public string createdtime {
            get {
                return this.createdtimeField;
            }
            set {
                this.createdtimeField = value;
                this.RaisePropertyChanged("createdtime");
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
        
        public int ownerid {
            get {
                return this.owneridField;
            }
            set {
                this.owneridField = value;
                this.RaisePropertyChanged("ownerid");
            }
        }
        
        public string ownertype {
            get {
                return this.ownertypeField;
            }
            set {
                this.ownertypeField = value;
                this.RaisePropertyChanged("ownertype");
            }
        }
        
        public int ticketid {
            get {
                return this.ticketidField;
            }
            set {
                this.ticketidField = value;
                this.RaisePropertyChanged("ticketid");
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
    public class helpdeskManagerPortTypeClient : System.ServiceModel.ClientBase<helpdeskManagerPortType>, helpdeskManagerPortType {
        
        public helpdeskManagerPortTypeClient() {
        }
        
        public helpdeskManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public SupportTicket createSupportTicket(CrmIntegrationWebserviceSession session, SupportTicket ticket) {
            return base.Channel.createSupportTicket(session, ticket);
        }
        
        public SupportTicketComment createSupportTicketComment(CrmIntegrationWebserviceSession session, SupportTicketComment comment) {
            return base.Channel.createSupportTicketComment(session, comment);
        }
        
        public ChangeLog[] getChangeLog(CrmIntegrationWebserviceSession session, int ticket_id, int limit) {
            return base.Channel.getChangeLog(session, ticket_id, limit);
        }
        
        public SupportTicket[] getContactSupportTickets(CrmIntegrationWebserviceSession session, Contact contact) {
            return base.Channel.getContactSupportTickets(session, contact);
        }
        
        public SupportTicketComment[] getSupportTicketComments(CrmIntegrationWebserviceSession session, SupportTicket ticket) {
            return base.Channel.getSupportTicketComments(session, ticket);
        }
        
        public SupportTicket updateSupportTicket(CrmIntegrationWebserviceSession session, SupportTicket ticket) {
            return base.Channel.updateSupportTicket(session, ticket);
        }
    }
}
