namespace DorreNex.priroto.CrmEntityManager {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeletedEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string deleted_atField;
        
        private int deleted_byField;
        
        private int entity_idField;
        
        private string entity_nameField;
        
        private string entity_noField;
        
        private int merge_target_idField;
        
        private bool merge_target_idFieldSpecified;
        
        private int tab_idField;
        
        private string tab_nameField;
        
        private string trashed_atField;
        
        private int trashed_byField;
        
        public string deleted_at {
            get {
                return this.deleted_atField;
            }
            set {
                this.deleted_atField = value;
                this.RaisePropertyChanged("deleted_at");
            }
        }
        
        public int deleted_by {
            get {
                return this.deleted_byField;
            }
            set {
                this.deleted_byField = value;
                this.RaisePropertyChanged("deleted_by");
            }
        }
        
        public int entity_id {
            get {
                return this.entity_idField;
            }
            set {
                this.entity_idField = value;
                this.RaisePropertyChanged("entity_id");
            }
        }
        
        public string entity_name {
            get {
                return this.entity_nameField;
            }
            set {
                this.entity_nameField = value;
                this.RaisePropertyChanged("entity_name");
            }
        }
        
        public string entity_no {
            get {
                return this.entity_noField;
            }
            set {
                this.entity_noField = value;
                this.RaisePropertyChanged("entity_no");
            }
        }
        
        public int merge_target_id {
            get {
                return this.merge_target_idField;
            }
            set {
                this.merge_target_idField = value;
                this.RaisePropertyChanged("merge_target_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool merge_target_idSpecified {
            get {
                return this.merge_target_idFieldSpecified;
            }
            set {
                this.merge_target_idFieldSpecified = value;
                this.RaisePropertyChanged("merge_target_idSpecified");
            }
        }
        
        public int tab_id {
            get {
                return this.tab_idField;
            }
            set {
                this.tab_idField = value;
                this.RaisePropertyChanged("tab_id");
            }
        }
        
        public string tab_name {
            get {
                return this.tab_nameField;
            }
            set {
                this.tab_nameField = value;
                this.RaisePropertyChanged("tab_name");
            }
        }
        
        public string trashed_at {
            get {
                return this.trashed_atField;
            }
            set {
                this.trashed_atField = value;
                this.RaisePropertyChanged("trashed_at");
            }
        }
        
        public int trashed_by {
            get {
                return this.trashed_byField;
            }
            set {
                this.trashed_byField = value;
                this.RaisePropertyChanged("trashed_by");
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
    public partial class ChangeLog : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CrmEntityField : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nameField;
        
        private string valueJsonField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        public string valueJson {
            get {
                return this.valueJsonField;
            }
            set {
                this.valueJsonField = value;
                this.RaisePropertyChanged("valueJson");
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
    public partial class CrmEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int entityidField;
        
        private CrmEntityField[] fieldsField;
        
        private string typeField;
        
        public int entityid {
            get {
                return this.entityidField;
            }
            set {
                this.entityidField = value;
                this.RaisePropertyChanged("entityid");
            }
        }
        
        public CrmEntityField[] fields {
            get {
                return this.fieldsField;
            }
            set {
                this.fieldsField = value;
                this.RaisePropertyChanged("fields");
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
    public partial class CrmEntitySecondaryOwner : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string end_dateField;
        
        private string start_dateField;
        
        private int user_idField;
        
        public string end_date {
            get {
                return this.end_dateField;
            }
            set {
                this.end_dateField = value;
                this.RaisePropertyChanged("end_date");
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
        
        public int user_id {
            get {
                return this.user_idField;
            }
            set {
                this.user_idField = value;
                this.RaisePropertyChanged("user_id");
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
    public interface entityManagerPortTypeChannel : DorreNex.priroto.CrmEntityManager.entityManagerPortType, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class entityManagerPortTypeClient : System.ServiceModel.ClientBase<DorreNex.priroto.CrmEntityManager.entityManagerPortType>, DorreNex.priroto.CrmEntityManager.entityManagerPortType {
        
        public entityManagerPortTypeClient() {
        }
        
        public entityManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool addCrmEntitySecondaryOwner(CrmIntegrationWebserviceSession session, int entityid, CrmEntitySecondaryOwner secowner) {
            return base.Channel.addCrmEntitySecondaryOwner(session, entityid, secowner);
        }
        
        public string bulkEntityFetch(CrmIntegrationWebserviceSession session, string type, int[] ids) {
            return base.Channel.bulkEntityFetch(session, type, ids);
        }
        
        public string bulkEntitySave(CrmIntegrationWebserviceSession session, string type, string datas) {
            return base.Channel.bulkEntitySave(session, type, datas);
        }
        
        public string bulkEntitySearch(CrmIntegrationWebserviceSession session, string type, string field, string cond, string value) {
            return base.Channel.bulkEntitySearch(session, type, field, cond, value);
        }
        
        public bool deleteCrmEntity(CrmIntegrationWebserviceSession session, int entityid) {
            return base.Channel.deleteCrmEntity(session, entityid);
        }
        
        public CrmEntity getCrmEntity(CrmIntegrationWebserviceSession session, int entityid) {
            return base.Channel.getCrmEntity(session, entityid);
        }
        
        public CrmEntitySecondaryOwner[] getCrmEntitySecondaryOwners(CrmIntegrationWebserviceSession session, int entityid) {
            return base.Channel.getCrmEntitySecondaryOwners(session, entityid);
        }
        
        public string getCustomData(CrmIntegrationWebserviceSession session, int entity_id, string key) {
            return base.Channel.getCustomData(session, entity_id, key);
        }
        
        public ChangeLog[] getEntityChangeLog(CrmIntegrationWebserviceSession session, int entity_id, int limit) {
            return base.Channel.getEntityChangeLog(session, entity_id, limit);
        }
        
        public bool removeCrmEntitySecondaryOwner(CrmIntegrationWebserviceSession session, int entityid, CrmEntitySecondaryOwner secowner) {
            return base.Channel.removeCrmEntitySecondaryOwner(session, entityid, secowner);
        }
        
        public DeletedEntity[] searchDeletedEntities(CrmIntegrationWebserviceSession session, string conditions) {
            return base.Channel.searchDeletedEntities(session, conditions);
        }
        
        public bool setCustomData(CrmIntegrationWebserviceSession session, int entity_id, string key, string data) {
            return base.Channel.setCustomData(session, entity_id, key, data);
        }
        
        public bool touchCrmEntity(CrmIntegrationWebserviceSession session, int entityid) {
            return base.Channel.touchCrmEntity(session, entityid);
        }
        
        public bool updateCrmEntityOwner(CrmIntegrationWebserviceSession session, int entityid, int userid) {
            return base.Channel.updateCrmEntityOwner(session, entityid, userid);
        }
    }
}
