namespace DorreNex.priroto.CrmPurchaseorderManager {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class purchaseorderManagerPortTypeClient : System.ServiceModel.ClientBase<purchaseorderManagerPortType>, purchaseorderManagerPortType {
        public purchaseorderManagerPortTypeClient() {
        }

        public purchaseorderManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public PurchaseOrder createPurchaseOrder(CrmIntegrationWebserviceSession session, PurchaseOrder purchaseOrder) {
            return base.Channel.createPurchaseOrder(session, purchaseOrder);
        }

        public PurchaseOrder getPurchaseOrder(CrmIntegrationWebserviceSession session, int purchaseOrderid) {
            return base.Channel.getPurchaseOrder(session, purchaseOrderid);
        }

        public PurchaseOrder updatePurchaseOrder(CrmIntegrationWebserviceSession session, PurchaseOrder purchaseOrder) {
            return base.Channel.updatePurchaseOrder(session, purchaseOrder);
        }
    }
}
