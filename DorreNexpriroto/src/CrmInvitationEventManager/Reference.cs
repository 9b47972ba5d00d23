namespace DorreNex.priroto.CrmInvitationEventManager {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InvitationEvent : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string categoryField;
        
        private string descriptionField;
        
        private string end_dateField;
        
        private int idField;
        
        private string invitation_event_noField;
        
        private string last_cancellation_dateField;
        
        private string last_registration_dateField;
        
        private string locationField;
        
        private string nameField;
        
        private int no_of_placesField;
        
        private int no_of_spare_placesField;
        
        private float priceField;

        private bool priceFieldSpecified;
        
        private int qa_template_idField;

        private bool qa_template_idFieldSpecified;
        
        private string start_dateField;
        
        private string sub_categoryField;
        
        public string category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
                this.RaisePropertyChanged("category");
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
        
        public string end_date {
            get {
                return this.end_dateField;
            }
            set {
                this.end_dateField = value;
                this.RaisePropertyChanged("end_date");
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
        
        public string invitation_event_no {
            get {
                return this.invitation_event_noField;
            }
            set {
                this.invitation_event_noField = value;
                this.RaisePropertyChanged("invitation_event_no");
            }
        }
        
        public string last_cancellation_date {
            get {
                return this.last_cancellation_dateField;
            }
            set {
                this.last_cancellation_dateField = value;
                this.RaisePropertyChanged("last_cancellation_date");
            }
        }
        
        public string last_registration_date {
            get {
                return this.last_registration_dateField;
            }
            set {
                this.last_registration_dateField = value;
                this.RaisePropertyChanged("last_registration_date");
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
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        public int no_of_places {
            get {
                return this.no_of_placesField;
            }
            set {
                this.no_of_placesField = value;
                this.RaisePropertyChanged("no_of_places");
            }
        }
        
        public int no_of_spare_places {
            get {
                return this.no_of_spare_placesField;
            }
            set {
                this.no_of_spare_placesField = value;
                this.RaisePropertyChanged("no_of_spare_places");
            }
        }
        
        public float price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
                this.RaisePropertyChanged("price");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceSpecified {
            get {
                return this.priceFieldSpecified;
            }
            set {
                this.priceFieldSpecified = value;
                this.RaisePropertyChanged("priceSpecified");
            }
        }
        
        public int qa_template_id {
            get {
                return this.qa_template_idField;
            }
            set {
                this.qa_template_idField = value;
                this.RaisePropertyChanged("qa_template_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool qa_template_idSpecified {
            get {
                return this.qa_template_idFieldSpecified;
            }
            set {
                this.qa_template_idFieldSpecified = value;
                this.RaisePropertyChanged("qa_template_idSpecified");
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
        
        public string sub_category {
            get {
                return this.sub_categoryField;
            }
            set {
                this.sub_categoryField = value;
                this.RaisePropertyChanged("sub_category");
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
    public class invitationEventManagerPortTypeClient : System.ServiceModel.ClientBase<DorreNex.priroto.CrmInvitationEventManager.invitationEventManagerPortType>, DorreNex.priroto.CrmInvitationEventManager.invitationEventManagerPortType {
        /// <summary>
        /// Initializes a new instance of the <see cref="invitationEventManagerPortTypeClient"/> class.
        /// </summary>
        public invitationEventManagerPortTypeClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="invitationEventManagerPortTypeClient"/> class.
        /// </summary>
        /// <param name="binding">The binding to use</param>
        /// <param name="remoteAddress">The remote endpoint address</param>
        public invitationEventManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool addInvitationEventParticipant(DorreNex.priroto.CrmInvitationEventManager.CrmIntegrationWebserviceSession session, int event_id, int contact_id) {
            return base.Channel.addInvitationEventParticipant(session, event_id, contact_id);
        }
        
        public bool addInvitationEventParticipantWithInfo(DorreNex.priroto.CrmInvitationEventManager.CrmIntegrationWebserviceSession session, int event_id, int contact_id, string info) {
            return base.Channel.addInvitationEventParticipantWithInfo(session, event_id, contact_id, info);
        }
        
        public bool addInvitationEventParticipantWithRoleAndComments(DorreNex.priroto.CrmInvitationEventManager.CrmIntegrationWebserviceSession session, int event_id, int contact_id, string role, string comments) {
            return base.Channel.addInvitationEventParticipantWithRoleAndComments(session, event_id, contact_id, role, comments);
        }
        
        public bool cancelInvitationEventRegistration(DorreNex.priroto.CrmInvitationEventManager.CrmIntegrationWebserviceSession session, int event_id, int contact_id) {
            return base.Channel.cancelInvitationEventRegistration(session, event_id, contact_id);
        }
        
        public DorreNex.priroto.CrmInvitationEventManager.InvitationEvent getInvitationEvent(DorreNex.priroto.CrmInvitationEventManager.CrmIntegrationWebserviceSession session, int event_id) {
            return base.Channel.getInvitationEvent(session, event_id);
        }
        
        public DorreNex.priroto.CrmInvitationEventManager.InvitationEvent[] getInvitationEvents(DorreNex.priroto.CrmInvitationEventManager.CrmIntegrationWebserviceSession session) {
            return base.Channel.getInvitationEvents(session);
        }
        
        public bool invitationEventPortalAction(DorreNex.priroto.CrmInvitationEventManager.CrmIntegrationWebserviceSession session, string info, string checksum) {
            return base.Channel.invitationEventPortalAction(session, info, checksum);
        }
    }
}
