namespace DorreNex.priroto.CrmContactManager {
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
    public class AuthenticatedCrmUser : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string emailField;
        
        private string firstnameField;
        
        private int idField;
        
        private string lastnameField;
        
        private string usernameField;
        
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
        
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
                this.RaisePropertyChanged("username");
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
    public class AuthenticatedCustomer : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string bill_cityField;
        
        private string bill_codeField;
        
        private string bill_countryField;
        
        private string bill_poboxField;
        
        private string bill_stateField;
        
        private string bill_streetField;
        
        private string company_nameField;
        
        private string company_vatcodeField;
        
        private string contact_codeField;
        
        private string emailField;
        
        private string firstnameField;
        
        private int idField;
        
        private string lastnameField;
        
        private string mobileField;
        
        private string phoneField;
        
        private int portal_adminField;
        
        private string ship_cityField;
        
        private string ship_codeField;
        
        private string ship_countryField;
        
        private string ship_poboxField;
        
        private string ship_stateField;
        
        private string ship_streetField;
        
        private string titleField;
        
        private string usernameField;
        
        public string bill_city {
            get {
                return this.bill_cityField;
            }
            set {
                this.bill_cityField = value;
                this.RaisePropertyChanged("bill_city");
            }
        }
        
        public string bill_code {
            get {
                return this.bill_codeField;
            }
            set {
                this.bill_codeField = value;
                this.RaisePropertyChanged("bill_code");
            }
        }
        
        public string bill_country {
            get {
                return this.bill_countryField;
            }
            set {
                this.bill_countryField = value;
                this.RaisePropertyChanged("bill_country");
            }
        }
        
        public string bill_pobox {
            get {
                return this.bill_poboxField;
            }
            set {
                this.bill_poboxField = value;
                this.RaisePropertyChanged("bill_pobox");
            }
        }
        
        public string bill_state {
            get {
                return this.bill_stateField;
            }
            set {
                this.bill_stateField = value;
                this.RaisePropertyChanged("bill_state");
            }
        }
        
        public string bill_street {
            get {
                return this.bill_streetField;
            }
            set {
                this.bill_streetField = value;
                this.RaisePropertyChanged("bill_street");
            }
        }
        
        public string company_name {
            get {
                return this.company_nameField;
            }
            set {
                this.company_nameField = value;
                this.RaisePropertyChanged("company_name");
            }
        }
        
        public string company_vatcode {
            get {
                return this.company_vatcodeField;
            }
            set {
                this.company_vatcodeField = value;
                this.RaisePropertyChanged("company_vatcode");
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
        
        public string mobile {
            get {
                return this.mobileField;
            }
            set {
                this.mobileField = value;
                this.RaisePropertyChanged("mobile");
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
        
        public int portal_admin {
            get {
                return this.portal_adminField;
            }
            set {
                this.portal_adminField = value;
                this.RaisePropertyChanged("portal_admin");
            }
        }
        
        public string ship_city {
            get {
                return this.ship_cityField;
            }
            set {
                this.ship_cityField = value;
                this.RaisePropertyChanged("ship_city");
            }
        }
        
        public string ship_code {
            get {
                return this.ship_codeField;
            }
            set {
                this.ship_codeField = value;
                this.RaisePropertyChanged("ship_code");
            }
        }
        
        public string ship_country {
            get {
                return this.ship_countryField;
            }
            set {
                this.ship_countryField = value;
                this.RaisePropertyChanged("ship_country");
            }
        }
        
        public string ship_pobox {
            get {
                return this.ship_poboxField;
            }
            set {
                this.ship_poboxField = value;
                this.RaisePropertyChanged("ship_pobox");
            }
        }
        
        public string ship_state {
            get {
                return this.ship_stateField;
            }
            set {
                this.ship_stateField = value;
                this.RaisePropertyChanged("ship_state");
            }
        }
        
        public string ship_street {
            get {
                return this.ship_streetField;
            }
            set {
                this.ship_streetField = value;
                this.RaisePropertyChanged("ship_street");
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
        
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
                this.RaisePropertyChanged("username");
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
    public class ContactCustomField : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    public class ContactSearchCriteria : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fieldField;
        
        private int limitField;
        
        private int offsetField;
        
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
        
        public int offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
                this.RaisePropertyChanged("offset");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    public class PortalUserLoginDetails : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string emailField;
        
        private string passwordField;
        
        private int portal_idField;
        
        private bool portal_idFieldSpecified;
        
        private string usernameField;
        
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("email");
            }
        }
        
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
                this.RaisePropertyChanged("password");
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
        
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
                this.RaisePropertyChanged("username");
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
    public class contactManagerPortTypeClient : System.ServiceModel.ClientBase<contactManagerPortType>, contactManagerPortType {
        
        public contactManagerPortTypeClient() {
        }
        
        public contactManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public AuthenticatedCustomer authenticatePortalUser(CrmIntegrationWebserviceSession session, PortalUserLoginDetails login) {
            return base.Channel.authenticatePortalUser(session, login);
        }
        
        public bool changePortalUserPassword(CrmIntegrationWebserviceSession session, PortalUserLoginDetails login) {
            return base.Channel.changePortalUserPassword(session, login);
        }
        
        public Contact createContact(CrmIntegrationWebserviceSession session, Contact contact) {
            return base.Channel.createContact(session, contact);
        }
        
        public string createOrResetPortalUser(CrmIntegrationWebserviceSession session, int portal_id, int contact_id) {
            return base.Channel.createOrResetPortalUser(session, portal_id, contact_id);
        }
        
        public bool deleteContact(CrmIntegrationWebserviceSession session, Contact contact) {
            return base.Channel.deleteContact(session, contact);
        }
        
        public ContactCustomField[] getContactCustomFields(CrmIntegrationWebserviceSession session, Contact contact) {
            return base.Channel.getContactCustomFields(session, contact);
        }
        
        public Contact[] getContacts(CrmIntegrationWebserviceSession session, ContactSearchCriteria searchCriteria) {
            return base.Channel.getContacts(session, searchCriteria);
        }
        
        public Contact[] getUserContacts(CrmIntegrationWebserviceSession session, AuthenticatedCrmUser user) {
            return base.Channel.getUserContacts(session, user);
        }
        
        public bool mailPortalUserPassword(CrmIntegrationWebserviceSession session, int portal_id, int contact_id, string email_type) {
            return base.Channel.mailPortalUserPassword(session, portal_id, contact_id, email_type);
        }
        
        public bool revokePortalUser(CrmIntegrationWebserviceSession session, int portal_id, int contact_id) {
            return base.Channel.revokePortalUser(session, portal_id, contact_id);
        }
        
        public bool setPortalUserProfile(CrmIntegrationWebserviceSession session, int portal_id, int contact_id, int profile_id) {
            return base.Channel.setPortalUserProfile(session, portal_id, contact_id, profile_id);
        }
        
        public Contact updateContact(CrmIntegrationWebserviceSession session, Contact contact) {
            return base.Channel.updateContact(session, contact);
        }
        
        public ContactCustomField[] updateContactCustomFields(CrmIntegrationWebserviceSession session, Contact contact, ContactCustomField[] fields) {
            return base.Channel.updateContactCustomFields(session, contact, fields);
        }
    }
}
