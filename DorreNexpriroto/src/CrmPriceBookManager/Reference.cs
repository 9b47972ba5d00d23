namespace DorreNex.priroto.CrmPriceBookManager {
    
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
    public class PriceBook : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool activeField;
        
        private int currency_idField;
        
        private float custom_tax_percentField;
        
        private bool custom_tax_percentFieldSpecified;
        
        private string end_dateField;
        
        private int idField;
        
        private string nameField;
        
        private string pricebook_noField;
        
        private string start_dateField;
        
        private bool use_custom_taxField;
        
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("active");
            }
        }
        
        public int currency_id {
            get {
                return this.currency_idField;
            }
            set {
                this.currency_idField = value;
                this.RaisePropertyChanged("currency_id");
            }
        }
        
        public float custom_tax_percent {
            get {
                return this.custom_tax_percentField;
            }
            set {
                this.custom_tax_percentField = value;
                this.RaisePropertyChanged("custom_tax_percent");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool custom_tax_percentSpecified {
            get {
                return this.custom_tax_percentFieldSpecified;
            }
            set {
                this.custom_tax_percentFieldSpecified = value;
                this.RaisePropertyChanged("custom_tax_percentSpecified");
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
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        public string pricebook_no {
            get {
                return this.pricebook_noField;
            }
            set {
                this.pricebook_noField = value;
                this.RaisePropertyChanged("pricebook_no");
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
        
        public bool use_custom_tax {
            get {
                return this.use_custom_taxField;
            }
            set {
                this.use_custom_taxField = value;
                this.RaisePropertyChanged("use_custom_tax");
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
    public class ProductPricebookPrice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int account_idField;
        
        private bool activeField;
        
        private int currency_idField;
        
        private float custom_tax_percentField;
        
        private bool custom_tax_percentFieldSpecified;
        
        private string end_dateField;
        
        private float priceField;
        
        private int pricebook_idField;
        
        private int product_idField;
        
        private string start_dateField;
        
        private bool use_custom_taxField;
        
        public int account_id {
            get {
                return this.account_idField;
            }
            set {
                this.account_idField = value;
                this.RaisePropertyChanged("account_id");
            }
        }
        
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("active");
            }
        }
        
        public int currency_id {
            get {
                return this.currency_idField;
            }
            set {
                this.currency_idField = value;
                this.RaisePropertyChanged("currency_id");
            }
        }
        
        public float custom_tax_percent {
            get {
                return this.custom_tax_percentField;
            }
            set {
                this.custom_tax_percentField = value;
                this.RaisePropertyChanged("custom_tax_percent");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool custom_tax_percentSpecified {
            get {
                return this.custom_tax_percentFieldSpecified;
            }
            set {
                this.custom_tax_percentFieldSpecified = value;
                this.RaisePropertyChanged("custom_tax_percentSpecified");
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
        
        public float price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
                this.RaisePropertyChanged("price");
            }
        }
        
        public int pricebook_id {
            get {
                return this.pricebook_idField;
            }
            set {
                this.pricebook_idField = value;
                this.RaisePropertyChanged("pricebook_id");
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
        
        public string start_date {
            get {
                return this.start_dateField;
            }
            set {
                this.start_dateField = value;
                this.RaisePropertyChanged("start_date");
            }
        }
        
        public bool use_custom_tax {
            get {
                return this.use_custom_taxField;
            }
            set {
                this.use_custom_taxField = value;
                this.RaisePropertyChanged("use_custom_tax");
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
    public class priceBookManagerPortTypeClient : System.ServiceModel.ClientBase<priceBookManagerPortType>, priceBookManagerPortType {
        
        public priceBookManagerPortTypeClient() {
        }
        
        public priceBookManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool addAccountToPriceBook(DorreNex.priroto.CrmPriceBookManager.CrmIntegrationWebserviceSession session, int pricebook_id, int account_id) {
            return base.Channel.addAccountToPriceBook(session, pricebook_id, account_id);
        }
        
        public bool addContactToPriceBook(DorreNex.priroto.CrmPriceBookManager.CrmIntegrationWebserviceSession session, int pricebook_id, int contact_id) {
            return base.Channel.addContactToPriceBook(session, pricebook_id, contact_id);
        }
        
        public bool addProductToPriceBook(DorreNex.priroto.CrmPriceBookManager.CrmIntegrationWebserviceSession session, int pricebook_id, int product_id, float price) {
            return base.Channel.addProductToPriceBook(session, pricebook_id, product_id, price);
        }
        
        public bool clearPriceBookAccounts(DorreNex.priroto.CrmPriceBookManager.CrmIntegrationWebserviceSession session, int pricebook_id) {
            return base.Channel.clearPriceBookAccounts(session, pricebook_id);
        }
        
        public bool clearPriceBookContacts(DorreNex.priroto.CrmPriceBookManager.CrmIntegrationWebserviceSession session, int pricebook_id) {
            return base.Channel.clearPriceBookContacts(session, pricebook_id);
        }
        
        public bool clearPriceBookProducts(DorreNex.priroto.CrmPriceBookManager.CrmIntegrationWebserviceSession session, int pricebook_id) {
            return base.Channel.clearPriceBookProducts(session, pricebook_id);
        }
        
        public DorreNex.priroto.CrmPriceBookManager.PriceBook createOrUpdatePriceBook(DorreNex.priroto.CrmPriceBookManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmPriceBookManager.PriceBook pricebook) {
            return base.Channel.createOrUpdatePriceBook(session, pricebook);
        }
        
        public DorreNex.priroto.CrmPriceBookManager.PriceBook[] getPriceBooks(DorreNex.priroto.CrmPriceBookManager.CrmIntegrationWebserviceSession session) {
            return base.Channel.getPriceBooks(session);
        }
        
        public DorreNex.priroto.CrmPriceBookManager.ProductPricebookPrice[] getProductPriceBookPricesForAccount(DorreNex.priroto.CrmPriceBookManager.CrmIntegrationWebserviceSession session, int product_id, int account_id) {
            return base.Channel.getProductPriceBookPricesForAccount(session, product_id, account_id);
        }
        
        public DorreNex.priroto.CrmPriceBookManager.CustomField[] updatePriceBookCustomFields(DorreNex.priroto.CrmPriceBookManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmPriceBookManager.PriceBook pricebook, DorreNex.priroto.CrmPriceBookManager.CustomField[] fields) {
            return base.Channel.updatePriceBookCustomFields(session, pricebook, fields);
        }
    }
}
