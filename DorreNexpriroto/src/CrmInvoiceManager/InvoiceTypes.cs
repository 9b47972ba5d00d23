namespace DorreNex.priroto.CrmInvoiceManager {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    public class FinvoiceWrap : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int idField;
        
        private string xmlField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        public string xml {
            get {
                return this.xmlField;
            }
            set {
                this.xmlField = value;
                this.RaisePropertyChanged("xml");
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
    public class InventoryRow : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string accounting_idField;
        
        private int agreement_periodField;
        
        private bool agreement_periodFieldSpecified;
        
        private CustomField[] custom_fieldsField;
        
        private string descriptionField;
        
        private float discount_amountField;
        
        private bool discount_amountFieldSpecified;
        
        private float discount_percentField;
        
        private bool discount_percentFieldSpecified;
        
        private int lineitem_idField;
        
        private bool lineitem_idFieldSpecified;
        
        private string product_codeField;
        
        private int product_idField;
        
        private string product_nameField;
        
        private string product_name2Field;
        
        private int project_idField;
        
        private bool project_idFieldSpecified;
        
        private int qtyField;
        
        private float qty_realField;
        
        private bool qty_realFieldSpecified;
        
        private float tax_percentField;
        
        private bool tax_percentFieldSpecified;
        
        private float unit_priceField;
        
        private int value_periodField;
        
        private bool value_periodFieldSpecified;
        
        public string accounting_id {
            get {
                return this.accounting_idField;
            }
            set {
                this.accounting_idField = value;
                this.RaisePropertyChanged("accounting_id");
            }
        }
        
        public int agreement_period {
            get {
                return this.agreement_periodField;
            }
            set {
                this.agreement_periodField = value;
                this.RaisePropertyChanged("agreement_period");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool agreement_periodSpecified {
            get {
                return this.agreement_periodFieldSpecified;
            }
            set {
                this.agreement_periodFieldSpecified = value;
                this.RaisePropertyChanged("agreement_periodSpecified");
            }
        }
        
        public CustomField[] custom_fields {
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
        
        public float discount_amount {
            get {
                return this.discount_amountField;
            }
            set {
                this.discount_amountField = value;
                this.RaisePropertyChanged("discount_amount");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool discount_amountSpecified {
            get {
                return this.discount_amountFieldSpecified;
            }
            set {
                this.discount_amountFieldSpecified = value;
                this.RaisePropertyChanged("discount_amountSpecified");
            }
        }
        
        public float discount_percent {
            get {
                return this.discount_percentField;
            }
            set {
                this.discount_percentField = value;
                this.RaisePropertyChanged("discount_percent");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool discount_percentSpecified {
            get {
                return this.discount_percentFieldSpecified;
            }
            set {
                this.discount_percentFieldSpecified = value;
                this.RaisePropertyChanged("discount_percentSpecified");
            }
        }
        
        public int lineitem_id {
            get {
                return this.lineitem_idField;
            }
            set {
                this.lineitem_idField = value;
                this.RaisePropertyChanged("lineitem_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool lineitem_idSpecified {
            get {
                return this.lineitem_idFieldSpecified;
            }
            set {
                this.lineitem_idFieldSpecified = value;
                this.RaisePropertyChanged("lineitem_idSpecified");
            }
        }
        
        public string product_code {
            get {
                return this.product_codeField;
            }
            set {
                this.product_codeField = value;
                this.RaisePropertyChanged("product_code");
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
        
        public string product_name {
            get {
                return this.product_nameField;
            }
            set {
                this.product_nameField = value;
                this.RaisePropertyChanged("product_name");
            }
        }
        
        public string product_name2 {
            get {
                return this.product_name2Field;
            }
            set {
                this.product_name2Field = value;
                this.RaisePropertyChanged("product_name2");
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
        
        public int qty {
            get {
                return this.qtyField;
            }
            set {
                this.qtyField = value;
                this.RaisePropertyChanged("qty");
            }
        }
        
        public float qty_real {
            get {
                return this.qty_realField;
            }
            set {
                this.qty_realField = value;
                this.RaisePropertyChanged("qty_real");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool qty_realSpecified {
            get {
                return this.qty_realFieldSpecified;
            }
            set {
                this.qty_realFieldSpecified = value;
                this.RaisePropertyChanged("qty_realSpecified");
            }
        }
        
        public float tax_percent {
            get {
                return this.tax_percentField;
            }
            set {
                this.tax_percentField = value;
                this.RaisePropertyChanged("tax_percent");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool tax_percentSpecified {
            get {
                return this.tax_percentFieldSpecified;
            }
            set {
                this.tax_percentFieldSpecified = value;
                this.RaisePropertyChanged("tax_percentSpecified");
            }
        }
        
        public float unit_price {
            get {
                return this.unit_priceField;
            }
            set {
                this.unit_priceField = value;
                this.RaisePropertyChanged("unit_price");
            }
        }
        
        public int value_period {
            get {
                return this.value_periodField;
            }
            set {
                this.value_periodField = value;
                this.RaisePropertyChanged("value_period");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool value_periodSpecified {
            get {
                return this.value_periodFieldSpecified;
            }
            set {
                this.value_periodFieldSpecified = value;
                this.RaisePropertyChanged("value_periodSpecified");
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
    public class InvoiceSearchCriteria : object, System.ComponentModel.INotifyPropertyChanged {
        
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
}
