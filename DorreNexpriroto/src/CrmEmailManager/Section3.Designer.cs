namespace DorreNex.priroto.CrmEmailManager {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CrmIntegrationWebserviceSession : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EmailTemplate : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string bodyField;
        
        private string descriptionField;
        
        private string foldernameField;
        
        private int idField;
        
        private string optsField;
        
        private string permanent_usage_typeField;
        
        private string send_toField;
        
        private string subjectField;
        
        private string templatenameField;
        
        public string body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
                this.RaisePropertyChanged("body");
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
        
        public string foldername {
            get {
                return this.foldernameField;
            }
            set {
                this.foldernameField = value;
                this.RaisePropertyChanged("foldername");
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
        
        public string opts {
            get {
                return this.optsField;
            }
            set {
                this.optsField = value;
                this.RaisePropertyChanged("opts");
            }
        }
        
        public string permanent_usage_type {
            get {
                return this.permanent_usage_typeField;
            }
            set {
                this.permanent_usage_typeField = value;
                this.RaisePropertyChanged("permanent_usage_type");
            }
        }
        
        public string send_to {
            get {
                return this.send_toField;
            }
            set {
                this.send_toField = value;
                this.RaisePropertyChanged("send_to");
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
        
        public string templatename {
            get {
                return this.templatenameField;
            }
            set {
                this.templatenameField = value;
                this.RaisePropertyChanged("templatename");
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
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CustomField : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EmailAttachment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string dataField;
        
        private string filenameField;
        
        private int filesizeField;
        
        private string mimetypeField;
        
        public string data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
                this.RaisePropertyChanged("data");
            }
        }
        
        public string filename {
            get {
                return this.filenameField;
            }
            set {
                this.filenameField = value;
                this.RaisePropertyChanged("filename");
            }
        }
        
        public int filesize {
            get {
                return this.filesizeField;
            }
            set {
                this.filesizeField = value;
                this.RaisePropertyChanged("filesize");
            }
        }
        
        public string mimetype {
            get {
                return this.mimetypeField;
            }
            set {
                this.mimetypeField = value;
                this.RaisePropertyChanged("mimetype");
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
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Email : object, System.ComponentModel.INotifyPropertyChanged {
        
        private EmailAttachment[] attachmentsField;
        
        private string bodyField;
        
        private string ccField;
        
        private int contact_idField;
        
        private int crm_user_idField;
        
        private string fromField;
        
        private int idField;
        
        private int potential_idField;
        
        private bool potential_idFieldSpecified;
        
        private int project_idField;
        
        private bool project_idFieldSpecified;
        
        private int quote_idField;
        
        private bool quote_idFieldSpecified;
        
        private string sentAtField;
        
        private string subjectField;
        
        private string toField;
        
        public EmailAttachment[] attachments {
            get {
                return this.attachmentsField;
            }
            set {
                this.attachmentsField = value;
                this.RaisePropertyChanged("attachments");
            }
        }
        
        public string body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
                this.RaisePropertyChanged("body");
            }
        }
        
        public string cc {
            get {
                return this.ccField;
            }
            set {
                this.ccField = value;
                this.RaisePropertyChanged("cc");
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
        
        public int crm_user_id {
            get {
                return this.crm_user_idField;
            }
            set {
                this.crm_user_idField = value;
                this.RaisePropertyChanged("crm_user_id");
            }
        }
        
        public string from {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
                this.RaisePropertyChanged("from");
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
        
        public int potential_id {
            get {
                return this.potential_idField;
            }
            set {
                this.potential_idField = value;
                this.RaisePropertyChanged("potential_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool potential_idSpecified {
            get {
                return this.potential_idFieldSpecified;
            }
            set {
                this.potential_idFieldSpecified = value;
                this.RaisePropertyChanged("potential_idSpecified");
            }
        }
        
        public int project_id {
            get {
                return this.project_idField;
            }
            set {
                this.project_idField = value;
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
        
        public int quote_id {
            get {
                return this.quote_idField;
            }
            set {
                this.quote_idField = value;
                this.RaisePropertyChanged("quote_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool quote_idSpecified {
            get {
                return this.quote_idFieldSpecified;
            }
            set {
                this.quote_idFieldSpecified = value;
                this.RaisePropertyChanged("quote_idSpecified");
            }
        }
        
        public string sentAt {
            get {
                return this.sentAtField;
            }
            set {
                this.sentAtField = value;
                this.RaisePropertyChanged("sentAt");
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
        
        public string to {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
                this.RaisePropertyChanged("to");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface emailManagerPortTypeChannel : DorreNex.priroto.CrmEmailManager.emailManagerPortType, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class emailManagerPortTypeClient : System.ServiceModel.ClientBase<DorreNex.priroto.CrmEmailManager.emailManagerPortType>, DorreNex.priroto.CrmEmailManager.emailManagerPortType {
        
        public emailManagerPortTypeClient() {
        }
        
        public emailManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Email createEmail(CrmIntegrationWebserviceSession session, Email email) {
            return base.Channel.createEmail(session, email);
        }
        
        public CustomField[] getActiveEmailCustomFields(CrmIntegrationWebserviceSession session) {
            return base.Channel.getActiveEmailCustomFields(session);
        }
        
        public CustomField[] getEmailCustomFields(CrmIntegrationWebserviceSession session, int eid) {
            return base.Channel.getEmailCustomFields(session, eid);
        }
        
        public EmailTemplate[] getEmailTemplates(CrmIntegrationWebserviceSession session, bool with_content) {
            return base.Channel.getEmailTemplates(session, with_content);
        }
        
        public bool insertTrackedCampaign(CrmIntegrationWebserviceSession session, int mailing_id, int campaign_id, string campaign_external_name, string sent_at) {
            return base.Channel.insertTrackedCampaign(session, mailing_id, campaign_id, campaign_external_name, sent_at);
        }
        
        public bool sendEmailTemplate(CrmIntegrationWebserviceSession session, int template_id, string address, string vars) {
            return base.Channel.sendEmailTemplate(session, template_id, address, vars);
        }
        
        public bool sendMergedEmailTemplate(CrmIntegrationWebserviceSession session, int template_id, string address, string types) {
            return base.Channel.sendMergedEmailTemplate(session, template_id, address, types);
        }
        
        public bool trackEmailHit(CrmIntegrationWebserviceSession session, int mailing_id, int campaign_id, int contact_id, string read_time) {
            return base.Channel.trackEmailHit(session, mailing_id, campaign_id, contact_id, read_time);
        }
        
        public bool trackEmailLink(CrmIntegrationWebserviceSession session, int mailing_id, int campaign_id, int contact_id, string link_url, string read_time) {
            return base.Channel.trackEmailLink(session, mailing_id, campaign_id, contact_id, link_url, read_time);
        }
        
        public bool updateEmailCustomFields(CrmIntegrationWebserviceSession session, int eid, CustomField[] fields) {
            return base.Channel.updateEmailCustomFields(session, eid, fields);
        }
    }
}
