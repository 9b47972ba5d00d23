namespace DorreNex.priroto.CrmProductManager {
    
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    public class ProductCustomField : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    public class ProductImage : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string dataField;
        
        private string filenameField;
        
        private int image_idField;
        
        private bool image_idFieldSpecified;
        
        private string mimetypeField;
        
        private int product_idField;
        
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
        
        public int image_id {
            get {
                return this.image_idField;
            }
            set {
                this.image_idField = value;
                this.RaisePropertyChanged("image_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool image_idSpecified {
            get {
                return this.image_idFieldSpecified;
            }
            set {
                this.image_idFieldSpecified = value;
                this.RaisePropertyChanged("image_idSpecified");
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
        
        public int product_id {
            get {
                return this.product_idField;
            }
            set {
                this.product_idField = value;
                this.RaisePropertyChanged("product_id");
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
    public class ProductPrice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string currency_codeField;
        
        private string currency_nameField;
        
        private string currency_symbolField;
        
        private bool is_defaultField;
        
        private float priceField;
        
        private int product_idField;
        
        public string currency_code {
            get {
                return this.currency_codeField;
            }
            set {
                this.currency_codeField = value;
                this.RaisePropertyChanged("currency_code");
            }
        }
        
        public string currency_name {
            get {
                return this.currency_nameField;
            }
            set {
                this.currency_nameField = value;
                this.RaisePropertyChanged("currency_name");
            }
        }
        
        public string currency_symbol {
            get {
                return this.currency_symbolField;
            }
            set {
                this.currency_symbolField = value;
                this.RaisePropertyChanged("currency_symbol");
            }
        }
        
        public bool is_default {
            get {
                return this.is_defaultField;
            }
            set {
                this.is_defaultField = value;
                this.RaisePropertyChanged("is_default");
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
        
        public int product_id {
            get {
                return this.product_idField;
            }
            set {
                this.product_idField = value;
                this.RaisePropertyChanged("product_id");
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
    public class ProductSearchCriteria : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fieldField;
        
        private int limitField;
        
        private bool limitFieldSpecified;
        
        private int offsetField;
        
        private bool offsetFieldSpecified;
        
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
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool limitSpecified {
            get {
                return this.limitFieldSpecified;
            }
            set {
                this.limitFieldSpecified = value;
                this.RaisePropertyChanged("limitSpecified");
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
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool offsetSpecified {
            get {
                return this.offsetFieldSpecified;
            }
            set {
                this.offsetFieldSpecified = value;
                this.RaisePropertyChanged("offsetSpecified");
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
    public class ProductStock : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string currency_codeField;
        
        private string currency_nameField;
        
        private string currency_symbolField;
        
        private string descriptionField;
        
        private float priceField;
        
        private string product_codeField;
        
        private int product_idField;
        
        private string product_nameField;
        
        private string product_name2Field;
        
        private string product_noField;
        
        private string serial_noField;
        
        private float stock_valueField;
        
        private string usage_unitField;
        
        private string vendor_part_noField;
        
        public string currency_code {
            get {
                return this.currency_codeField;
            }
            set {
                this.currency_codeField = value;
                this.RaisePropertyChanged("currency_code");
            }
        }
        
        public string currency_name {
            get {
                return this.currency_nameField;
            }
            set {
                this.currency_nameField = value;
                this.RaisePropertyChanged("currency_name");
            }
        }
        
        public string currency_symbol {
            get {
                return this.currency_symbolField;
            }
            set {
                this.currency_symbolField = value;
                this.RaisePropertyChanged("currency_symbol");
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
        
        public float price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
                this.RaisePropertyChanged("price");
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
        
        public string product_no {
            get {
                return this.product_noField;
            }
            set {
                this.product_noField = value;
                this.RaisePropertyChanged("product_no");
            }
        }
        
        public string serial_no {
            get {
                return this.serial_noField;
            }
            set {
                this.serial_noField = value;
                this.RaisePropertyChanged("serial_no");
            }
        }
        
        public float stock_value {
            get {
                return this.stock_valueField;
            }
            set {
                this.stock_valueField = value;
                this.RaisePropertyChanged("stock_value");
            }
        }
        
        public string usage_unit {
            get {
                return this.usage_unitField;
            }
            set {
                this.usage_unitField = value;
                this.RaisePropertyChanged("usage_unit");
            }
        }
        
        public string vendor_part_no {
            get {
                return this.vendor_part_noField;
            }
            set {
                this.vendor_part_noField = value;
                this.RaisePropertyChanged("vendor_part_no");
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
    public class productManagerPortTypeClient : System.ServiceModel.ClientBase<productManagerPortType>, productManagerPortType {
        
        public productManagerPortTypeClient() {
        }
        
        public productManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public DorreNex.priroto.CrmProductManager.Product createProduct(DorreNex.priroto.CrmProductManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmProductManager.Product product) {
            return base.Channel.createProduct(session, product);
        }
        
        public DorreNex.priroto.CrmProductManager.ProductImage createProductImage(DorreNex.priroto.CrmProductManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmProductManager.ProductImage image) {
            return base.Channel.createProductImage(session, image);
        }
        
        public bool deleteProductImage(DorreNex.priroto.CrmProductManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmProductManager.ProductImage image) {
            return base.Channel.deleteProductImage(session, image);
        }
        
        public DorreNex.priroto.CrmProductManager.ProductPrice[] getAllPricesForProduct(DorreNex.priroto.CrmProductManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmProductManager.Product product) {
            return base.Channel.getAllPricesForProduct(session, product);
        }
        
        public DorreNex.priroto.CrmProductManager.Product[] getAllProducts(DorreNex.priroto.CrmProductManager.CrmIntegrationWebserviceSession session) {
            return base.Channel.getAllProducts(session);
        }
        
        public DorreNex.priroto.CrmProductManager.Contact[] getPriceBookContacts(DorreNex.priroto.CrmProductManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmProductManager.PriceBook pricebook) {
            return base.Channel.getPriceBookContacts(session, pricebook);
        }
        
        public DorreNex.priroto.CrmProductManager.ProductStock[] getPriceBookPriceAndBalance(DorreNex.priroto.CrmProductManager.CrmIntegrationWebserviceSession session, int book_id) {
            return base.Channel.getPriceBookPriceAndBalance(session, book_id);
        }
        
        public DorreNex.priroto.CrmProductManager.ProductPrice[] getPriceBookProductPrices(DorreNex.priroto.CrmProductManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmProductManager.PriceBook pricebook) {
            return base.Channel.getPriceBookProductPrices(session, pricebook);
        }
        
        public DorreNex.priroto.CrmProductManager.PriceBook[] getPriceBooks(DorreNex.priroto.CrmProductManager.CrmIntegrationWebserviceSession session) {
            return base.Channel.getPriceBooks(session);
        }
        
        public DorreNex.priroto.CrmProductManager.ProductCart[] getProductCarts(DorreNex.priroto.CrmProductManager.CrmIntegrationWebserviceSession session) {
            return base.Channel.getProductCarts(session);
        }
        
        public DorreNex.priroto.CrmProductManager.ProductCustomField[] getProductCustomFields(DorreNex.priroto.CrmProductManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmProductManager.Product product) {
            return base.Channel.getProductCustomFields(session, product);
        }
        
        public DorreNex.priroto.CrmProductManager.ProductImage[] getProductImage(DorreNex.priroto.CrmProductManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmProductManager.Product product) {
            return base.Channel.getProductImage(session, product);
        }
        
        public DorreNex.priroto.CrmProductManager.Product[] searchProducts(DorreNex.priroto.CrmProductManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmProductManager.ProductSearchCriteria search) {
            return base.Channel.searchProducts(session, search);
        }
        
        public DorreNex.priroto.CrmProductManager.Product updateProduct(DorreNex.priroto.CrmProductManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmProductManager.Product product) {
            return base.Channel.updateProduct(session, product);
        }
        
        public DorreNex.priroto.CrmProductManager.CustomField[] updateProductCustomFields(DorreNex.priroto.CrmProductManager.CrmIntegrationWebserviceSession session, int product_id, DorreNex.priroto.CrmProductManager.CustomField[] fields) {
            return base.Channel.updateProductCustomFields(session, product_id, fields);
        }
    }
}
