namespace DorreNex.priroto.CrmReceiptManager {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    public partial class Receipt : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int account_idField;
        
        private int billing_company_idField;
        
        private bool billing_company_idFieldSpecified;
        
        private int contact_idField;
        
        private bool contact_idFieldSpecified;
        
        private int contract2_idField;
        
        private bool contract2_idFieldSpecified;
        
        private int currency_idField;
        
        private int end_customer_idField;
        
        private bool end_customer_idFieldSpecified;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private int invoice_idField;
        
        private bool invoice_idFieldSpecified;
        
        private int lead_idField;
        
        private bool lead_idFieldSpecified;
        
        private int location_idField;
        
        private bool location_idFieldSpecified;
        
        private string payment_methodField;
        
        private string purchased_atField;
        
        private string receipt_dateField;
        
        private string receipt_id_extField;
        
        private string receipt_noField;
        
        private string receipt_no_extField;
        
        private ReceiptRow[] rowsField;
        
        private string sales_locationField;
        
        public int account_id {
            get {
                return this.account_idField;
            }
            set {
                this.account_idField = value;
                this.RaisePropertyChanged("account_id");
            }
        }
        
        public int billing_company_id {
            get {
                return this.billing_company_idField;
            }
            set {
                this.billing_company_idField = value;
                this.RaisePropertyChanged("billing_company_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool billing_company_idSpecified {
            get {
                return this.billing_company_idFieldSpecified;
            }
            set {
                this.billing_company_idFieldSpecified = value;
                this.RaisePropertyChanged("billing_company_idSpecified");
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
        
        public int contract2_id {
            get {
                return this.contract2_idField;
            }
            set {
                this.contract2_idField = value;
                this.RaisePropertyChanged("contract2_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool contract2_idSpecified {
            get {
                return this.contract2_idFieldSpecified;
            }
            set {
                this.contract2_idFieldSpecified = value;
                this.RaisePropertyChanged("contract2_idSpecified");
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
        
        public int end_customer_id {
            get {
                return this.end_customer_idField;
            }
            set {
                this.end_customer_idField = value;
                this.RaisePropertyChanged("end_customer_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool end_customer_idSpecified {
            get {
                return this.end_customer_idFieldSpecified;
            }
            set {
                this.end_customer_idFieldSpecified = value;
                this.RaisePropertyChanged("end_customer_idSpecified");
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
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
                this.RaisePropertyChanged("idSpecified");
            }
        }
        
        public int invoice_id {
            get {
                return this.invoice_idField;
            }
            set {
                this.invoice_idField = value;
                this.RaisePropertyChanged("invoice_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool invoice_idSpecified {
            get {
                return this.invoice_idFieldSpecified;
            }
            set {
                this.invoice_idFieldSpecified = value;
                this.RaisePropertyChanged("invoice_idSpecified");
            }
        }
        
        public int lead_id {
            get {
                return this.lead_idField;
            }
            set {
                this.lead_idField = value;
                this.RaisePropertyChanged("lead_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool lead_idSpecified {
            get {
                return this.lead_idFieldSpecified;
            }
            set {
                this.lead_idFieldSpecified = value;
                this.RaisePropertyChanged("lead_idSpecified");
            }
        }
        
        public int location_id {
            get {
                return this.location_idField;
            }
            set {
                this.location_idField = value;
                this.RaisePropertyChanged("location_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool location_idSpecified {
            get {
                return this.location_idFieldSpecified;
            }
            set {
                this.location_idFieldSpecified = value;
                this.RaisePropertyChanged("location_idSpecified");
            }
        }
        
        public string payment_method {
            get {
                return this.payment_methodField;
            }
            set {
                this.payment_methodField = value;
                this.RaisePropertyChanged("payment_method");
            }
        }
        
        public string purchased_at {
            get {
                return this.purchased_atField;
            }
            set {
                this.purchased_atField = value;
                this.RaisePropertyChanged("purchased_at");
            }
        }
        
        public string receipt_date {
            get {
                return this.receipt_dateField;
            }
            set {
                this.receipt_dateField = value;
                this.RaisePropertyChanged("receipt_date");
            }
        }
        
        public string receipt_id_ext {
            get {
                return this.receipt_id_extField;
            }
            set {
                this.receipt_id_extField = value;
                this.RaisePropertyChanged("receipt_id_ext");
            }
        }
        
        public string receipt_no {
            get {
                return this.receipt_noField;
            }
            set {
                this.receipt_noField = value;
                this.RaisePropertyChanged("receipt_no");
            }
        }
        
        public string receipt_no_ext {
            get {
                return this.receipt_no_extField;
            }
            set {
                this.receipt_no_extField = value;
                this.RaisePropertyChanged("receipt_no_ext");
            }
        }
        
        public ReceiptRow[] rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
                this.RaisePropertyChanged("rows");
            }
        }
        
        public string sales_location {
            get {
                return this.sales_locationField;
            }
            set {
                this.sales_locationField = value;
                this.RaisePropertyChanged("sales_location");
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
