namespace DorreNex.priroto.CrmInvoiceManager {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Invoice : object, System.ComponentModel.INotifyPropertyChanged {
        private string account_codeField;
        
        private string account_code_extField;
        
        private int account_idField;
        
        private string account_noField;
        
        private string bill_cityField;
        
        private string bill_codeField;
        
        private string bill_countryField;
        
        private string bill_poboxField;
        
        private string bill_stateField;
        
        private string bill_streetField;
        
        private int billing_company_idField;

        private bool billing_company_idFieldSpecified;
        
        private string contact_code_extField;
        
        private int contact_idField;

        private bool contact_idFieldSpecified;
        
        private int currency_idField;
        
        private string descriptionField;
        
        private string due_dateField;
        
        private int end_customer_idField;

        private bool end_customer_idFieldSpecified;
        
        private int idField;
        
        private string invoice_dateField;
        
        private string invoice_noField;
        
        private string invoice_number_extField;
        
        private int notice_timeField;

        private bool notice_timeFieldSpecified;
        
        private int payment_termField;

        private bool payment_termFieldSpecified;
        
        private float penalty_interestField;

        private bool penalty_interestFieldSpecified;
        
        private InventoryRow[] productsField;
        
        private string reference_numberField;
        
        private string ship_cityField;
        
        private string ship_codeField;
        
        private string ship_countryField;
        
        private string ship_poboxField;
        
        private string ship_stateField;
        
        private string ship_streetField;
        
        private string statusField;
        
        private string subjectField;
        
        private int user_idField;
        
        private string your_referenceField;

        public string account_code {
            get {
                return this.account_codeField;
            }
            set {
                this.account_codeField = value;
                this.RaisePropertyChanged("account_code");
            }
        }
        
        public string account_code_ext {
            get {
                return this.account_code_extField;
            }
            set {
                this.account_code_extField = value;
                this.RaisePropertyChanged("account_code_ext");
            }
        }
        
        public int account_id {
            get {
                return this.account_idField;
            }
            set {
                this.account_idField = value;
                this.RaisePropertyChanged("account_id");
            }
        }
        
        public string account_no {
            get {
                return this.account_noField;
            }
            set {
                this.account_noField = value;
                this.RaisePropertyChanged("account_no");
            }
        }
        
        public string bill_city {
            get {
                return this.bill_cityField;
            }
            set {
                this.bill_cityField = value;
                this.RaisePropertyChanged("bill_city");
            }
        }
        
        public string bill_code {
            get {
                return this.bill_codeField;
            }
            set {
                this.bill_codeField = value;
                this.RaisePropertyChanged("bill_code");
            }
        }
        
        public string bill_country {
            get {
                return this.bill_countryField;
            }
            set {
                this.bill_countryField = value;
                this.RaisePropertyChanged("bill_country");
            }
        }
        
        public string bill_pobox {
            get {
                return this.bill_poboxField;
            }
            set {
                this.bill_poboxField = value;
                this.RaisePropertyChanged("bill_pobox");
            }
        }
        
        public string bill_state {
            get {
                return this.bill_stateField;
            }
            set {
                this.bill_stateField = value;
                this.RaisePropertyChanged("bill_state");
            }
        }
        
        public string bill_street {
            get {
                return this.bill_streetField;
            }
            set {
                this.bill_streetField = value;
                this.RaisePropertyChanged("bill_street");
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
        
        public string contact_code_ext {
            get {
                return this.contact_code_extField;
            }
            set {
                this.contact_code_extField = value;
                this.RaisePropertyChanged("contact_code_ext");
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
        
        public int currency_id {
            get {
                return this.currency_idField;
            }
            set {
                this.currency_idField = value;
                this.RaisePropertyChanged("currency_id");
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
        
        public string due_date {
            get {
                return this.due_dateField;
            }
            set {
                this.due_dateField = value;
                this.RaisePropertyChanged("due_date");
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
        
        public string invoice_date {
            get {
                return this.invoice_dateField;
            }
            set {
                this.invoice_dateField = value;
                this.RaisePropertyChanged("invoice_date");
            }
        }
        
        public string invoice_no {
            get {
                return this.invoice_noField;
            }
            set {
                this.invoice_noField = value;
                this.RaisePropertyChanged("invoice_no");
            }
        }
        
        public string invoice_number_ext {
            get {
                return this.invoice_number_extField;
            }
            set {
                this.invoice_number_extField = value;
                this.RaisePropertyChanged("invoice_number_ext");
            }
        }
        
        public int notice_time {
            get {
                return this.notice_timeField;
            }
            set {
                this.notice_timeField = value;
                this.RaisePropertyChanged("notice_time");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool notice_timeSpecified {
            get {
                return this.notice_timeFieldSpecified;
            }
            set {
                this.notice_timeFieldSpecified = value;
                this.RaisePropertyChanged("notice_timeSpecified");
            }
        }
        
        public int payment_term {
            get {
                return this.payment_termField;
            }
            set {
                this.payment_termField = value;
                this.RaisePropertyChanged("payment_term");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool payment_termSpecified {
            get {
                return this.payment_termFieldSpecified;
            }
            set {
                this.payment_termFieldSpecified = value;
                this.RaisePropertyChanged("payment_termSpecified");
            }
        }
        
        public float penalty_interest {
            get {
                return this.penalty_interestField;
            }
            set {
                this.penalty_interestField = value;
                this.RaisePropertyChanged("penalty_interest");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool penalty_interestSpecified {
            get {
                return this.penalty_interestFieldSpecified;
            }
            set {
                this.penalty_interestFieldSpecified = value;
                this.RaisePropertyChanged("penalty_interestSpecified");
            }
        }
        
        public InventoryRow[] products {
            get {
                return this.productsField;
            }
            set {
                this.productsField = value;
                this.RaisePropertyChanged("products");
            }
        }
        
        public string reference_number {
            get {
                return this.reference_numberField;
            }
            set {
                this.reference_numberField = value;
                this.RaisePropertyChanged("reference_number");
            }
        }
        
        public string ship_city {
            get {
                return this.ship_cityField;
            }
            set {
                this.ship_cityField = value;
                this.RaisePropertyChanged("ship_city");
            }
        }
        
        public string ship_code {
            get {
                return this.ship_codeField;
            }
            set {
                this.ship_codeField = value;
                this.RaisePropertyChanged("ship_code");
            }
        }
        
        public string ship_country {
            get {
                return this.ship_countryField;
            }
            set {
                this.ship_countryField = value;
                this.RaisePropertyChanged("ship_country");
            }
        }
        
        public string ship_pobox {
            get {
                return this.ship_poboxField;
            }
            set {
                this.ship_poboxField = value;
                this.RaisePropertyChanged("ship_pobox");
            }
        }
        
        public string ship_state {
            get {
                return this.ship_stateField;
            }
            set {
                this.ship_stateField = value;
                this.RaisePropertyChanged("ship_state");
            }
        }
        
        public string ship_street {
            get {
                return this.ship_streetField;
            }
            set {
                this.ship_streetField = value;
                this.RaisePropertyChanged("ship_street");
            }
        }
        
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }
        
        public string subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
                this.RaisePropertyChanged("subject");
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
        
        public string your_reference {
            get {
                return this.your_referenceField;
            }
            set {
                this.your_referenceField = value;
                this.RaisePropertyChanged("your_reference");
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
    public class InvoicePaymentRow : object, System.ComponentModel.INotifyPropertyChanged {
        private int bank_account_idField;

        private bool bank_account_idFieldSpecified;
        
        private int invoice_idField;
        
        private float payment_amountField;
        
        private string payment_dateField;
        
        private int payment_idField;

        private bool payment_idFieldSpecified;
        
        private string payment_infoField;
        
        private int user_idField;

        public int bank_account_id {
            get {
                return this.bank_account_idField;
            }
            set {
                this.bank_account_idField = value;
                this.RaisePropertyChanged("bank_account_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool bank_account_idSpecified {
            get {
                return this.bank_account_idFieldSpecified;
            }
            set {
                this.bank_account_idFieldSpecified = value;
                this.RaisePropertyChanged("bank_account_idSpecified");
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
        
        public float payment_amount {
            get {
                return this.payment_amountField;
            }
            set {
                this.payment_amountField = value;
                this.RaisePropertyChanged("payment_amount");
            }
        }
        
        public string payment_date {
            get {
                return this.payment_dateField;
            }
            set {
                this.payment_dateField = value;
                this.RaisePropertyChanged("payment_date");
            }
        }
        
        public int payment_id {
            get {
                return this.payment_idField;
            }
            set {
                this.payment_idField = value;
                this.RaisePropertyChanged("payment_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool payment_idSpecified {
            get {
                return this.payment_idFieldSpecified;
            }
            set {
                this.payment_idFieldSpecified = value;
                this.RaisePropertyChanged("payment_idSpecified");
            }
        }
        
        public string payment_info {
            get {
                return this.payment_infoField;
            }
            set {
                this.payment_infoField = value;
                this.RaisePropertyChanged("payment_info");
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class invoiceManagerPortTypeClient : System.ServiceModel.ClientBase<DorreNex.priroto.CrmInvoiceManager.invoiceManagerPortType>, DorreNex.priroto.CrmInvoiceManager.invoiceManagerPortType {
        /// <summary>
        /// Initializes a new instance of the <see cref="invoiceManagerPortTypeClient"/> class.
        /// </summary>
        public invoiceManagerPortTypeClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="invoiceManagerPortTypeClient"/> class.
        /// </summary>
        /// <param name="binding">The binding to use</param>
        /// <param name="remoteAddress">The remote endpoint address</param>
        public invoiceManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public DorreNex.priroto.CrmInvoiceManager.InvoicePaymentRow addInvoicePaymentRow(DorreNex.priroto.CrmInvoiceManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmInvoiceManager.InvoicePaymentRow payment) {
            return base.Channel.addInvoicePaymentRow(session, payment);
        }
        
        public DorreNex.priroto.CrmInvoiceManager.Invoice createInvoice(DorreNex.priroto.CrmInvoiceManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmInvoiceManager.Invoice invoice) {
            return base.Channel.createInvoice(session, invoice);
        }
        
        public DorreNex.priroto.CrmInvoiceManager.Invoice createOrUpdateInvoice(DorreNex.priroto.CrmInvoiceManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmInvoiceManager.Invoice invoice) {
            return base.Channel.createOrUpdateInvoice(session, invoice);
        }
        
        public DorreNex.priroto.CrmInvoiceManager.FinvoiceWrap[] getFinvoices(DorreNex.priroto.CrmInvoiceManager.CrmIntegrationWebserviceSession session, string id_or_date) {
            return base.Channel.getFinvoices(session, id_or_date);
        }
        
        public DorreNex.priroto.CrmInvoiceManager.Invoice[] getInvoices(DorreNex.priroto.CrmInvoiceManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmInvoiceManager.InvoiceSearchCriteria searchCriteria) {
            return base.Channel.getInvoices(session, searchCriteria);
        }
        
        public DorreNex.priroto.CrmInvoiceManager.Invoice updateInvoice(DorreNex.priroto.CrmInvoiceManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmInvoiceManager.Invoice invoice) {
            return base.Channel.updateInvoice(session, invoice);
        }
        
        public DorreNex.priroto.CrmInvoiceManager.CustomField[] updateInvoiceCustomFields(DorreNex.priroto.CrmInvoiceManager.CrmIntegrationWebserviceSession session, int invoice_id, DorreNex.priroto.CrmInvoiceManager.CustomField[] fields) {
            return base.Channel.updateInvoiceCustomFields(session, invoice_id, fields);
        }
    }
}
