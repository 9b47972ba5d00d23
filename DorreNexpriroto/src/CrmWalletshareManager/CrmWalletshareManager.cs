using System;
using System.Xml.Serialization;

namespace DorreNex.priroto.CrmWalletshareManager {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    public class CrmIntegrationWebserviceSession : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sessionIDField;
        
        /// <remarks/>
        public string sessionID {
            get {
                return this.sessionIDField;
            }
            set {
                this.sessionIDField = value;
                this.RaisePropertyChanged("sessionID");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    public class WalletShareRow : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int account_idField;
        
        private bool account_idFieldSpecified;
        
        private string additional_textField;
        
        private bool billed_by_companyField;
        
        private bool billed_by_companyFieldSpecified;
        
        private int billing_amountField;
        
        private bool billing_amountFieldSpecified;
        
        private int billing_potentialField;
        
        private bool billing_potentialFieldSpecified;
        
        private string companycode_extField;
        
        private int contact_idField;
        
        private bool contact_idFieldSpecified;
        
        private string current_deal_end_dateField;
        
        private string current_providerField;
        
        private string current_solutionField;
        
        private int customer_walletField;
        
        private bool customer_walletFieldSpecified;
        
        private int estimated_total_salesField;
        
        private bool estimated_total_salesFieldSpecified;
        
        private string implementation_modelField;
        
        private int market_value_from_total_salesField;
        
        private bool market_value_from_total_salesFieldSpecified;
        
        private int product_cart_idField;
        
        /// <remarks/>
        public int account_id {
            get {
                return this.account_idField;
            }
            set {
                this.account_idField = value;
                this.RaisePropertyChanged("account_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool account_idSpecified {
            get {
                return this.account_idFieldSpecified;
            }
            set {
                this.account_idFieldSpecified = value;
                this.RaisePropertyChanged("account_idSpecified");
            }
        }
        
        /// <remarks/>
        public string additional_text {
            get {
                return this.additional_textField;
            }
            set {
                this.additional_textField = value;
                this.RaisePropertyChanged("additional_text");
            }
        }
        
        /// <remarks/>
        public bool billed_by_company {
            get {
                return this.billed_by_companyField;
            }
            set {
                this.billed_by_companyField = value;
                this.RaisePropertyChanged("billed_by_company");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool billed_by_companySpecified {
            get {
                return this.billed_by_companyFieldSpecified;
            }
            set {
                this.billed_by_companyFieldSpecified = value;
                this.RaisePropertyChanged("billed_by_companySpecified");
            }
        }
        
        /// <remarks/>
        public int billing_amount {
            get {
                return this.billing_amountField;
            }
            set {
                this.billing_amountField = value;
                this.RaisePropertyChanged("billing_amount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool billing_amountSpecified {
            get {
                return this.billing_amountFieldSpecified;
            }
            set {
                this.billing_amountFieldSpecified = value;
                this.RaisePropertyChanged("billing_amountSpecified");
            }
        }
        
        /// <remarks/>
        public int billing_potential {
            get {
                return this.billing_potentialField;
            }
            set {
                this.billing_potentialField = value;
                this.RaisePropertyChanged("billing_potential");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool billing_potentialSpecified {
            get {
                return this.billing_potentialFieldSpecified;
            }
            set {
                this.billing_potentialFieldSpecified = value;
                this.RaisePropertyChanged("billing_potentialSpecified");
            }
        }
        
        /// <remarks/>
        public string companycode_ext {
            get {
                return this.companycode_extField;
            }
            set {
                this.companycode_extField = value;
                this.RaisePropertyChanged("companycode_ext");
            }
        }
        
        /// <remarks/>
        public int contact_id {
            get {
                return this.contact_idField;
            }
            set {
                this.contact_idField = value;
                this.RaisePropertyChanged("contact_id");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public string current_deal_end_date {
            get {
                return this.current_deal_end_dateField;
            }
            set {
                this.current_deal_end_dateField = value;
                this.RaisePropertyChanged("current_deal_end_date");
            }
        }
        
        /// <remarks/>
        public string current_provider {
            get {
                return this.current_providerField;
            }
            set {
                this.current_providerField = value;
                this.RaisePropertyChanged("current_provider");
            }
        }
        
        /// <remarks/>
        public string current_solution {
            get {
                return this.current_solutionField;
            }
            set {
                this.current_solutionField = value;
                this.RaisePropertyChanged("current_solution");
            }
        }
        
        /// <remarks/>
        public int customer_wallet {
            get {
                return this.customer_walletField;
            }
            set {
                this.customer_walletField = value;
                this.RaisePropertyChanged("customer_wallet");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool customer_walletSpecified {
            get {
                return this.customer_walletFieldSpecified;
            }
            set {
                this.customer_walletFieldSpecified = value;
                this.RaisePropertyChanged("customer_walletSpecified");
            }
        }
        
        /// <remarks/>
        public int estimated_total_sales {
            get {
                return this.estimated_total_salesField;
            }
            set {
                this.estimated_total_salesField = value;
                this.RaisePropertyChanged("estimated_total_sales");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool estimated_total_salesSpecified {
            get {
                return this.estimated_total_salesFieldSpecified;
            }
            set {
                this.estimated_total_salesFieldSpecified = value;
                this.RaisePropertyChanged("estimated_total_salesSpecified");
            }
        }
        
        /// <remarks/>
        public string implementation_model {
            get {
                return this.implementation_modelField;
            }
            set {
                this.implementation_modelField = value;
                this.RaisePropertyChanged("implementation_model");
            }
        }
        
        /// <remarks/>
        public int market_value_from_total_sales {
            get {
                return this.market_value_from_total_salesField;
            }
            set {
                this.market_value_from_total_salesField = value;
                this.RaisePropertyChanged("market_value_from_total_sales");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool market_value_from_total_salesSpecified {
            get {
                return this.market_value_from_total_salesFieldSpecified;
            }
            set {
                this.market_value_from_total_salesFieldSpecified = value;
                this.RaisePropertyChanged("market_value_from_total_salesSpecified");
            }
        }
        
        /// <remarks/>
        public int product_cart_id {
            get {
                return this.product_cart_idField;
            }
            set {
                this.product_cart_idField = value;
                this.RaisePropertyChanged("product_cart_id");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
