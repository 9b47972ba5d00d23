namespace DorreNex.priroto.CrmReceiptManager {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    public partial class ReceiptRow : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string descriptionField;
        
        private float discount_amountField;
        
        private bool discount_amountFieldSpecified;
        
        private float discount_percentField;
        
        private bool discount_percentFieldSpecified;
        
        private int line_idField;
        
        private bool line_idFieldSpecified;
        
        private int product_idField;
        
        private float quantityField;
        
        private float tax_percentField;
        
        private bool tax_percentFieldSpecified;
        
        private float unit_priceField;
        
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
        
        public int line_id {
            get {
                return this.line_idField;
            }
            set {
                this.line_idField = value;
                this.RaisePropertyChanged("line_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool line_idSpecified {
            get {
                return this.line_idFieldSpecified;
            }
            set {
                this.line_idFieldSpecified = value;
                this.RaisePropertyChanged("line_idSpecified");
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
        
        public float quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("quantity");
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
