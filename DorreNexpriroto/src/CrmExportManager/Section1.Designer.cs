namespace DorreNex.priroto.CrmExportManager {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ImportLogEntry : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int accounts_createdField;
        
        private int accounts_updatedField;
        
        private int contacts_createdField;
        
        private int contacts_updatedField;
        
        private string crmField;
        
        private string userField;
        
        public int accounts_created {
            get {
                return this.accounts_createdField;
            }
            set {
                this.accounts_createdField = value;
                this.RaisePropertyChanged("accounts_created");
            }
        }
        
        public int accounts_updated {
            get {
                return this.accounts_updatedField;
            }
            set {
                this.accounts_updatedField = value;
                this.RaisePropertyChanged("accounts_updated");
            }
        }
        
        public int contacts_created {
            get {
                return this.contacts_createdField;
            }
            set {
                this.contacts_createdField = value;
                this.RaisePropertyChanged("contacts_created");
            }
        }
        
        public int contacts_updated {
            get {
                return this.contacts_updatedField;
            }
            set {
                this.contacts_updatedField = value;
                this.RaisePropertyChanged("contacts_updated");
            }
        }
        
        public string crm {
            get {
                return this.crmField;
            }
            set {
                this.crmField = value;
                this.RaisePropertyChanged("crm");
            }
        }
        
        public string user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("user");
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
    public interface exportManagerPortTypeChannel : DorreNex.priroto.CrmExportManager.exportManagerPortType, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class exportManagerPortTypeClient : System.ServiceModel.ClientBase<DorreNex.priroto.CrmExportManager.exportManagerPortType>, DorreNex.priroto.CrmExportManager.exportManagerPortType {
        
        public exportManagerPortTypeClient() {
        }
        
        public exportManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string addImportLog(CrmIntegrationWebserviceSession session, ImportLogEntry entry) {
            return base.Channel.addImportLog(session, entry);
        }
        
        public string bulkEntityFetch(CrmIntegrationWebserviceSession session, string type, int[] ids) {
            return base.Channel.bulkEntityFetch(session, type, ids);
        }
        
        public string bulkEntitySearch(CrmIntegrationWebserviceSession session, string type, string field, string cond, string value) {
            return base.Channel.bulkEntitySearch(session, type, field, cond, value);
        }
        
        public CustomField[] getEntityFields(CrmIntegrationWebserviceSession session, string type) {
            return base.Channel.getEntityFields(session, type);
        }
    }
}
