namespace DorreNex.priroto.CrmSalesorderManager {
    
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
    public class OrderProductRow : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string accounting_idField;
        
        private int agreement_periodField;
        
        private OrderProductRowCustomField[] custom_fieldsField;
        
        private float custom_provisionField;
        
        private bool custom_provisionFieldSpecified;
        
        private string descriptionField;
        
        private float discount_amountField;
        
        private bool discount_amountFieldSpecified;
        
        private float discount_percentField;
        
        private bool discount_percentFieldSpecified;
        
        private int lineitem_idField;
        
        private bool lineitem_idFieldSpecified;
        
        private float product_provisionField;
        
        private bool product_provisionFieldSpecified;
        
        private int productidField;
        
        private int qtyField;
        
        private float qty_realField;
        
        private bool qty_realFieldSpecified;
        
        private string statusField;
        
        private float tax_percentField;
        
        private bool tax_percentFieldSpecified;
        
        private float unit_priceField;
        
        private int value_periodField;
        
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
        
        public OrderProductRowCustomField[] custom_fields {
            get {
                return this.custom_fieldsField;
            }
            set {
                this.custom_fieldsField = value;
                this.RaisePropertyChanged("custom_fields");
            }
        }
        
        public float custom_provision {
            get {
                return this.custom_provisionField;
            }
            set {
                this.custom_provisionField = value;
                this.RaisePropertyChanged("custom_provision");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool custom_provisionSpecified {
            get {
                return this.custom_provisionFieldSpecified;
            }
            set {
                this.custom_provisionFieldSpecified = value;
                this.RaisePropertyChanged("custom_provisionSpecified");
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
        
        public float product_provision {
            get {
                return this.product_provisionField;
            }
            set {
                this.product_provisionField = value;
                this.RaisePropertyChanged("product_provision");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool product_provisionSpecified {
            get {
                return this.product_provisionFieldSpecified;
            }
            set {
                this.product_provisionFieldSpecified = value;
                this.RaisePropertyChanged("product_provisionSpecified");
            }
        }
        
        public int productid {
            get {
                return this.productidField;
            }
            set {
                this.productidField = value;
                this.RaisePropertyChanged("productid");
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
        
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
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
    public class OrderProductRowCustomField : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    public class SalesOrderCustomField : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    public class SalesOrderRecurringInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool enable_recurringField;
        
        private string end_periodField;
        
        private string invoice_statusField;
        
        private int payment_durationField;
        
        private string recurring_frequencyField;
        
        private int sales_order_idField;
        
        private string start_periodField;
        
        public bool enable_recurring {
            get {
                return this.enable_recurringField;
            }
            set {
                this.enable_recurringField = value;
                this.RaisePropertyChanged("enable_recurring");
            }
        }
        
        public string end_period {
            get {
                return this.end_periodField;
            }
            set {
                this.end_periodField = value;
                this.RaisePropertyChanged("end_period");
            }
        }
        
        public string invoice_status {
            get {
                return this.invoice_statusField;
            }
            set {
                this.invoice_statusField = value;
                this.RaisePropertyChanged("invoice_status");
            }
        }
        
        public int payment_duration {
            get {
                return this.payment_durationField;
            }
            set {
                this.payment_durationField = value;
                this.RaisePropertyChanged("payment_duration");
            }
        }
        
        public string recurring_frequency {
            get {
                return this.recurring_frequencyField;
            }
            set {
                this.recurring_frequencyField = value;
                this.RaisePropertyChanged("recurring_frequency");
            }
        }
        
        public int sales_order_id {
            get {
                return this.sales_order_idField;
            }
            set {
                this.sales_order_idField = value;
                this.RaisePropertyChanged("sales_order_id");
            }
        }
        
        public string start_period {
            get {
                return this.start_periodField;
            }
            set {
                this.start_periodField = value;
                this.RaisePropertyChanged("start_period");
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
    public class SalesOrderSearchCriteria : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice", ConfigurationName="CrmSalesorderManager.salesorderManagerPortType")]
    public interface salesorderManagerPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=salesorderManager&method=createOrUpdateSalesOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.OrderProductRow))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.OrderProductRowCustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.SalesOrderCustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.SalesOrderRecurringInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.SalesOrderSearchCriteria))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="createOrUpdateSalesOrderReturn")]
        DorreNex.priroto.CrmSalesorderManager.SalesOrder createOrUpdateSalesOrder(DorreNex.priroto.CrmSalesorderManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmSalesorderManager.SalesOrder salesOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=salesorderManager&method=createSalesOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.OrderProductRow))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.OrderProductRowCustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.SalesOrderCustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.SalesOrderRecurringInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.SalesOrderSearchCriteria))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="createSalesOrderReturn")]
        DorreNex.priroto.CrmSalesorderManager.SalesOrder createSalesOrder(DorreNex.priroto.CrmSalesorderManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmSalesorderManager.SalesOrder salesOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=salesorderManager&method=deleteSalesOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.OrderProductRow))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.OrderProductRowCustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.SalesOrderCustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.SalesOrderRecurringInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.SalesOrderSearchCriteria))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="deleteSalesOrderReturn")]
        bool deleteSalesOrder(DorreNex.priroto.CrmSalesorderManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmSalesorderManager.SalesOrder salesOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=salesorderManager&method=getSalesOrderCustomFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.OrderProductRow))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.OrderProductRowCustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.SalesOrderCustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.SalesOrderRecurringInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.SalesOrderSearchCriteria))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getSalesOrderCustomFieldsReturn")]
        DorreNex.priroto.CrmSalesorderManager.SalesOrderCustomField[] getSalesOrderCustomFields(DorreNex.priroto.CrmSalesorderManager.CrmIntegrationWebserviceSession session);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=salesorderManager&method=getSalesOrders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.OrderProductRow))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.OrderProductRowCustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.SalesOrderCustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.SalesOrderRecurringInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.SalesOrderSearchCriteria))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getSalesOrdersReturn")]
        DorreNex.priroto.CrmSalesorderManager.SalesOrder[] getSalesOrders(DorreNex.priroto.CrmSalesorderManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmSalesorderManager.SalesOrderSearchCriteria searchCriteria);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=salesorderManager&method=updateSalesOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.OrderProductRow))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.OrderProductRowCustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.SalesOrderCustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.SalesOrderRecurringInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.SalesOrderSearchCriteria))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="updateSalesOrderReturn")]
        DorreNex.priroto.CrmSalesorderManager.SalesOrder updateSalesOrder(DorreNex.priroto.CrmSalesorderManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmSalesorderManager.SalesOrder salesOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=salesorderManager&method=updateSalesOrderCustomFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.OrderProductRow))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.OrderProductRowCustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.SalesOrderCustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.SalesOrderRecurringInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.SalesOrderSearchCriteria))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="updateSalesOrderCustomFieldsReturn")]
        DorreNex.priroto.CrmSalesorderManager.SalesOrderCustomField[] updateSalesOrderCustomFields(DorreNex.priroto.CrmSalesorderManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmSalesorderManager.SalesOrder salesOrder, DorreNex.priroto.CrmSalesorderManager.SalesOrderCustomField[] fields);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=salesorderManager&method=updateSalesOrderRecurringInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.OrderProductRow))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.OrderProductRowCustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.SalesOrderCustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.SalesOrderRecurringInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmSalesorderManager.SalesOrderSearchCriteria))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="updateSalesOrderRecurringInfoReturn")]
        bool updateSalesOrderRecurringInfo(DorreNex.priroto.CrmSalesorderManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmSalesorderManager.SalesOrderRecurringInfo info);
    }
}
