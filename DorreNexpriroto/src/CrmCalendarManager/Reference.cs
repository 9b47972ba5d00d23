namespace DorreNex.priroto.CrmCalendarManager {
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
    public class CalendarCustomField : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    public class CalendarItem : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int account_idField;
        
        private bool account_idFieldSpecified;
        
        private int[] account_idsField;
        
        private string account_nameField;
        
        private string activity_id_extField;
        
        private string activity_parent_id_extField;
        
        private int assigned_user_idField;
        
        private bool assigned_user_idFieldSpecified;
        
        private string assigned_user_nameField;
        
        private int campaign_idField;
        
        private bool campaign_idFieldSpecified;
        
        private string contact_emailField;
        
        private int contact_idField;
        
        private bool contact_idFieldSpecified;
        
        private int[] contact_idsField;
        
        private string contact_nameField;
        
        private CalendarCustomField[] custom_fieldsField;
        
        private string descriptionField;
        
        private string due_dateField;
        
        private int idField;
        
        private string locationField;
        
        private int[] potential_idsField;
        
        private string priorityField;
        
        private bool privateField;
        
        private int project_idField;
        
        private bool project_idFieldSpecified;
        
        private int[] quote_idsField;
        
        private string start_dateField;
        
        private string statusField;
        
        private string subjectField;
        
        private string typeField;
        
        private string[] ws_areasField;
        
        public int account_id {
            get {
                return this.account_idField;
            }
            set {
                this.account_idField = value;
                this.account_idFieldSpecified = true; // SOAP-encoded replies never set the flag themselves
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
        
        public int[] account_ids {
            get {
                return this.account_idsField;
            }
            set {
                this.account_idsField = value;
                this.RaisePropertyChanged("account_ids");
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
        
        public string activity_id_ext {
            get {
                return this.activity_id_extField;
            }
            set {
                this.activity_id_extField = value;
                this.RaisePropertyChanged("activity_id_ext");
            }
        }
        
        public string activity_parent_id_ext {
            get {
                return this.activity_parent_id_extField;
            }
            set {
                this.activity_parent_id_extField = value;
                this.RaisePropertyChanged("activity_parent_id_ext");
            }
        }
        
        public int assigned_user_id {
            get {
                return this.assigned_user_idField;
            }
            set {
                this.assigned_user_idField = value;
                this.assigned_user_idFieldSpecified = true; // SOAP-encoded replies never set the flag themselves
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
        
        public int campaign_id {
            get {
                return this.campaign_idField;
            }
            set {
                this.campaign_idField = value;
                this.campaign_idFieldSpecified = true; // SOAP-encoded replies never set the flag themselves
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
        
        public string contact_email {
            get {
                return this.contact_emailField;
            }
            set {
                this.contact_emailField = value;
                this.RaisePropertyChanged("contact_email");
            }
        }
        
        public int contact_id {
            get {
                return this.contact_idField;
            }
            set {
                this.contact_idField = value;
                this.contact_idFieldSpecified = true; // SOAP-encoded replies never set the flag themselves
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
        
        public int[] contact_ids {
            get {
                return this.contact_idsField;
            }
            set {
                this.contact_idsField = value;
                this.RaisePropertyChanged("contact_ids");
            }
        }
        
        public string contact_name {
            get {
                return this.contact_nameField;
            }
            set {
                this.contact_nameField = value;
                this.RaisePropertyChanged("contact_name");
            }
        }
        
        public CalendarCustomField[] custom_fields {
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
        
        public string due_date {
            get {
                return this.due_dateField;
            }
            set {
                this.due_dateField = value;
                this.RaisePropertyChanged("due_date");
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
        
        public string location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
                this.RaisePropertyChanged("location");
            }
        }
        
        public int[] potential_ids {
            get {
                return this.potential_idsField;
            }
            set {
                this.potential_idsField = value;
                this.RaisePropertyChanged("potential_ids");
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
        
        public bool @private {
            get {
                return this.privateField;
            }
            set {
                this.privateField = value;
                this.RaisePropertyChanged("private");
            }
        }
        
        public int project_id {
            get {
                return this.project_idField;
            }
            set {
                this.project_idField = value;
                this.project_idFieldSpecified = true; // SOAP-encoded replies never set the flag themselves
                this.RaisePropertyChanged("project_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool project_idSpecified {
            get {
                return this.project_idFieldSpecified;
            }
            set {
                this.project_idFieldSpecified = value;
                this.RaisePropertyChanged("project_idSpecified");
            }
        }
        
        public int[] quote_ids {
            get {
                return this.quote_idsField;
            }
            set {
                this.quote_idsField = value;
                this.RaisePropertyChanged("quote_ids");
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
        
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }
        
        public string subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
                this.RaisePropertyChanged("subject");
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
        
        public string[] ws_areas {
            get {
                return this.ws_areasField;
            }
            set {
                this.ws_areasField = value;
                this.RaisePropertyChanged("ws_areas");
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
    public class calendarManagerPortTypeClient : System.ServiceModel.ClientBase<calendarManagerPortType>, calendarManagerPortType {
        
        public calendarManagerPortTypeClient() {
        }
        
        public calendarManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public DorreNex.priroto.CrmCalendarManager.CalendarItem createCalendarItem(DorreNex.priroto.CrmCalendarManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmCalendarManager.CalendarItem calendarItem) {
            return base.Channel.createCalendarItem(session, calendarItem);
        }
        
        public bool deleteCalendarItem(DorreNex.priroto.CrmCalendarManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmCalendarManager.CalendarItem calendarItem) {
            return base.Channel.deleteCalendarItem(session, calendarItem);
        }
        
        public DorreNex.priroto.CrmCalendarManager.CalendarItem getCalendarItem(DorreNex.priroto.CrmCalendarManager.CrmIntegrationWebserviceSession session, int id) {
            return base.Channel.getCalendarItem(session, id);
        }
        
        public DorreNex.priroto.CrmCalendarManager.CalendarItem[] getUserCalendarItems(DorreNex.priroto.CrmCalendarManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmCalendarManager.AuthenticatedCrmUser user) {
            return base.Channel.getUserCalendarItems(session, user);
        }
        
        public DorreNex.priroto.CrmCalendarManager.CalendarItem[] getUserCalendarItemsRange(DorreNex.priroto.CrmCalendarManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmCalendarManager.AuthenticatedCrmUser user, string start, string end) {
            return base.Channel.getUserCalendarItemsRange(session, user, start, end);
        }
        
        public DorreNex.priroto.CrmCalendarManager.CalendarItem[] getUserTaskItems(DorreNex.priroto.CrmCalendarManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmCalendarManager.AuthenticatedCrmUser user) {
            return base.Channel.getUserTaskItems(session, user);
        }
        
        public DorreNex.priroto.CrmCalendarManager.CalendarItem updateCalendarItem(DorreNex.priroto.CrmCalendarManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmCalendarManager.CalendarItem calendarItem) {
            return base.Channel.updateCalendarItem(session, calendarItem);
        }
    }
}
