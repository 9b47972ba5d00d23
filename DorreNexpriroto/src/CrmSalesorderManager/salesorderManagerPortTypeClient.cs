namespace DorreNex.priroto.CrmSalesorderManager {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class salesorderManagerPortTypeClient : System.ServiceModel.ClientBase<DorreNex.priroto.CrmSalesorderManager.salesorderManagerPortType>, DorreNex.priroto.CrmSalesorderManager.salesorderManagerPortType {
        
        public salesorderManagerPortTypeClient() {
        }
        
        public salesorderManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public DorreNex.priroto.CrmSalesorderManager.SalesOrder createOrUpdateSalesOrder(DorreNex.priroto.CrmSalesorderManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmSalesorderManager.SalesOrder salesOrder) {
            return base.Channel.createOrUpdateSalesOrder(session, salesOrder);
        }
        
        public DorreNex.priroto.CrmSalesorderManager.SalesOrder createSalesOrder(DorreNex.priroto.CrmSalesorderManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmSalesorderManager.SalesOrder salesOrder) {
            return base.Channel.createSalesOrder(session, salesOrder);
        }
        
        public bool deleteSalesOrder(DorreNex.priroto.CrmSalesorderManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmSalesorderManager.SalesOrder salesOrder) {
            return base.Channel.deleteSalesOrder(session, salesOrder);
        }
        
        public DorreNex.priroto.CrmSalesorderManager.SalesOrderCustomField[] getSalesOrderCustomFields(DorreNex.priroto.CrmSalesorderManager.CrmIntegrationWebserviceSession session) {
            return base.Channel.getSalesOrderCustomFields(session);
        }
        
        public DorreNex.priroto.CrmSalesorderManager.SalesOrder[] getSalesOrders(DorreNex.priroto.CrmSalesorderManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmSalesorderManager.SalesOrderSearchCriteria searchCriteria) {
            return base.Channel.getSalesOrders(session, searchCriteria);
        }
        
        public DorreNex.priroto.CrmSalesorderManager.SalesOrder updateSalesOrder(DorreNex.priroto.CrmSalesorderManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmSalesorderManager.SalesOrder salesOrder) {
            return base.Channel.updateSalesOrder(session, salesOrder);
        }
        
        public DorreNex.priroto.CrmSalesorderManager.SalesOrderCustomField[] updateSalesOrderCustomFields(DorreNex.priroto.CrmSalesorderManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmSalesorderManager.SalesOrder salesOrder, DorreNex.priroto.CrmSalesorderManager.SalesOrderCustomField[] fields) {
            return base.Channel.updateSalesOrderCustomFields(session, salesOrder, fields);
        }
        
        public bool updateSalesOrderRecurringInfo(DorreNex.priroto.CrmSalesorderManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmSalesorderManager.SalesOrderRecurringInfo info) {
            return base.Channel.updateSalesOrderRecurringInfo(session, info);
        }
    }
}
