namespace DorreNex.priroto.CrmProductCartManager {
    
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
    public class Product : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool activeField;
        
        private string businessAreaField;
        
        private string categoryField;
        
        private string currency_codeField;
        
        private string descriptionField;
        
        private int idField;
        
        private bool internalField;
        
        private string nameField;
        
        private string partNumberField;
        
        private string product_groupField;
        
        private float purchase_priceField;
        
        private bool purchase_priceFieldSpecified;
        
        private int qty_in_stockField;
        
        private bool qty_in_stockFieldSpecified;
        
        private float qty_per_unitField;
        
        private string sales_categoryField;
        
        private string sales_end_dateField;
        
        private string sales_start_dateField;
        
        private bool secretField;
        
        private string support_end_dateField;
        
        private string support_start_dateField;
        
        private float taxpercentageField;
        
        private bool taxpercentageFieldSpecified;
        
        private float unit_priceField;
        
        private string vendorNameField;
        
        private string vendorPartNumberField;
        
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("active");
            }
        }
        
        public string businessArea {
            get {
                return this.businessAreaField;
            }
            set {
                this.businessAreaField = value;
                this.RaisePropertyChanged("businessArea");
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
        
        public string currency_code {
            get {
                return this.currency_codeField;
            }
            set {
                this.currency_codeField = value;
                this.RaisePropertyChanged("currency_code");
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
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        public bool @internal {
            get {
                return this.internalField;
            }
            set {
                this.internalField = value;
                this.RaisePropertyChanged("internal");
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
        
        public string partNumber {
            get {
                return this.partNumberField;
            }
            set {
                this.partNumberField = value;
                this.RaisePropertyChanged("partNumber");
            }
        }
        
        public string product_group {
            get {
                return this.product_groupField;
            }
            set {
                this.product_groupField = value;
                this.RaisePropertyChanged("product_group");
            }
        }
        
        public float purchase_price {
            get {
                return this.purchase_priceField;
            }
            set {
                this.purchase_priceField = value;
                this.RaisePropertyChanged("purchase_price");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool purchase_priceSpecified {
            get {
                return this.purchase_priceFieldSpecified;
            }
            set {
                this.purchase_priceFieldSpecified = value;
                this.RaisePropertyChanged("purchase_priceSpecified");
            }
        }
        
        public int qty_in_stock {
            get {
                return this.qty_in_stockField;
            }
            set {
                this.qty_in_stockField = value;
                this.RaisePropertyChanged("qty_in_stock");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool qty_in_stockSpecified {
            get {
                return this.qty_in_stockFieldSpecified;
            }
            set {
                this.qty_in_stockFieldSpecified = value;
                this.RaisePropertyChanged("qty_in_stockSpecified");
            }
        }
        
        public float qty_per_unit {
            get {
                return this.qty_per_unitField;
            }
            set {
                this.qty_per_unitField = value;
                this.RaisePropertyChanged("qty_per_unit");
            }
        }
        
        public string sales_category {
            get {
                return this.sales_categoryField;
            }
            set {
                this.sales_categoryField = value;
                this.RaisePropertyChanged("sales_category");
            }
        }
        
        public string sales_end_date {
            get {
                return this.sales_end_dateField;
            }
            set {
                this.sales_end_dateField = value;
                this.RaisePropertyChanged("sales_end_date");
            }
        }
        
        public string sales_start_date {
            get {
                return this.sales_start_dateField;
            }
            set {
                this.sales_start_dateField = value;
                this.RaisePropertyChanged("sales_start_date");
            }
        }
        
        public bool secret {
            get {
                return this.secretField;
            }
            set {
                this.secretField = value;
                this.RaisePropertyChanged("secret");
            }
        }
        
        public string support_end_date {
            get {
                return this.support_end_dateField;
            }
            set {
                this.support_end_dateField = value;
                this.RaisePropertyChanged("support_end_date");
            }
        }
        
        public string support_start_date {
            get {
                return this.support_start_dateField;
            }
            set {
                this.support_start_dateField = value;
                this.RaisePropertyChanged("support_start_date");
            }
        }
        
        public float taxpercentage {
            get {
                return this.taxpercentageField;
            }
            set {
                this.taxpercentageField = value;
                this.RaisePropertyChanged("taxpercentage");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool taxpercentageSpecified {
            get {
                return this.taxpercentageFieldSpecified;
            }
            set {
                this.taxpercentageFieldSpecified = value;
                this.RaisePropertyChanged("taxpercentageSpecified");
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
        
        public string vendorName {
            get {
                return this.vendorNameField;
            }
            set {
                this.vendorNameField = value;
                this.RaisePropertyChanged("vendorName");
            }
        }
        
        public string vendorPartNumber {
            get {
                return this.vendorPartNumberField;
            }
            set {
                this.vendorPartNumberField = value;
                this.RaisePropertyChanged("vendorPartNumber");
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
    public class ProductCart : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int access_typeidField;
        
        private int creator_idField;
        
        private int idField;
        
        private string nameField;
        
        private int owner_idField;
        
        public int access_typeid {
            get {
                return this.access_typeidField;
            }
            set {
                this.access_typeidField = value;
                this.RaisePropertyChanged("access_typeid");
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
        
        public int owner_id {
            get {
                return this.owner_idField;
            }
            set {
                this.owner_idField = value;
                this.RaisePropertyChanged("owner_id");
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
    public class productCartManagerPortTypeClient : System.ServiceModel.ClientBase<productCartManagerPortType>, productCartManagerPortType {
        
        public productCartManagerPortTypeClient() {
        }
        
        public productCartManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool addProductCartProduct(DorreNex.priroto.CrmProductCartManager.CrmIntegrationWebserviceSession session, int cart_id, int product_id) {
            return base.Channel.addProductCartProduct(session, cart_id, product_id);
        }
        
        public DorreNex.priroto.CrmProductCartManager.Product[] getProductCartProducts(DorreNex.priroto.CrmProductCartManager.CrmIntegrationWebserviceSession session, int cart_id) {
            return base.Channel.getProductCartProducts(session, cart_id);
        }
        
        public DorreNex.priroto.CrmProductCartManager.ProductCart[] getProductCarts(DorreNex.priroto.CrmProductCartManager.CrmIntegrationWebserviceSession session) {
            return base.Channel.getProductCarts(session);
        }
        
        public bool removeProductCartProduct(DorreNex.priroto.CrmProductCartManager.CrmIntegrationWebserviceSession session, int cart_id, int product_id) {
            return base.Channel.removeProductCartProduct(session, cart_id, product_id);
        }
    }
}
