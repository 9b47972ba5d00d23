namespace DorreNex.priroto.CrmProjectManager {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "https://dorrenex.fi/CrmIntegrationWebservice")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    public class ProjectExpense : object, System.ComponentModel.INotifyPropertyChanged {
        
        private float amountField;
        
        private bool amountFieldSpecified;
        
        private string approvedField;
        
        private int approver_idField;
        
        private bool approver_idFieldSpecified;
        
        private string created_atField;
        
        private int creator_idField;
        
        private bool creator_idFieldSpecified;
        
        private string descriptionField;
        
        private string expense_dateField;
        
        private string invoice_dateField;
        
        private bool lockedField;
        
        private bool lockedFieldSpecified;
        
        private int project_idField;
        
        private int row_idField;
        
        private string updated_atField;
        
        private int user_idField;

        public float amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("amount");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool amountSpecified {
            get {
                return this.amountFieldSpecified;
            }
            set {
                this.amountFieldSpecified = value;
                this.RaisePropertyChanged("amountSpecified");
            }
        }
        
        public string approved {
            get {
                return this.approvedField;
            }
            set {
                this.approvedField = value;
                this.RaisePropertyChanged("approved");
            }
        }
        
        public int approver_id {
            get {
                return this.approver_idField;
            }
            set {
                this.approver_idField = value;
                this.RaisePropertyChanged("approver_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool approver_idSpecified {
            get {
                return this.approver_idFieldSpecified;
            }
            set {
                this.approver_idFieldSpecified = value;
                this.RaisePropertyChanged("approver_idSpecified");
            }
        }
        
        public string created_at {
            get {
                return this.created_atField;
            }
            set {
                this.created_atField = value;
                this.RaisePropertyChanged("created_at");
            }
        }
        
        public int creator_id {
            get {
                return this.creator_idField;
            }
            set {
                this.creator_idField = value;
                this.RaisePropertyChanged("creator_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool creator_idSpecified {
            get {
                return this.creator_idFieldSpecified;
            }
            set {
                this.creator_idFieldSpecified = value;
                this.RaisePropertyChanged("creator_idSpecified");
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
        
        public string expense_date {
            get {
                return this.expense_dateField;
            }
            set {
                this.expense_dateField = value;
                this.RaisePropertyChanged("expense_date");
            }
        }
        
        public string invoice_date {
            get {
                return this.invoice_dateField;
            }
            set {
                this.invoice_dateField = value;
                this.RaisePropertyChanged("invoice_date");
            }
        }
        
        public bool locked {
            get {
                return this.lockedField;
            }
            set {
                this.lockedField = value;
                this.RaisePropertyChanged("locked");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool lockedSpecified {
            get {
                return this.lockedFieldSpecified;
            }
            set {
                this.lockedFieldSpecified = value;
                this.RaisePropertyChanged("lockedSpecified");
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
        
        public int row_id {
            get {
                return this.row_idField;
            }
            set {
                this.row_idField = value;
                this.RaisePropertyChanged("row_id");
            }
        }
        
        public string updated_at {
            get {
                return this.updated_atField;
            }
            set {
                this.updated_atField = value;
                this.RaisePropertyChanged("updated_at");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    public class ProjectCustomField : object, System.ComponentModel.INotifyPropertyChanged {
        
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
}
