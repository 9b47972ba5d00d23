namespace DorreNex.priroto.CrmReceiptManager {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class receiptManagerPortTypeClient : System.ServiceModel.ClientBase<DorreNex.priroto.CrmReceiptManager.receiptManagerPortType>, DorreNex.priroto.CrmReceiptManager.receiptManagerPortType {
        
        public receiptManagerPortTypeClient() {
        }
        
        public receiptManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public DorreNex.priroto.CrmReceiptManager.Receipt createReceipt(DorreNex.priroto.CrmReceiptManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmReceiptManager.Receipt receipt) {
            return base.Channel.createReceipt(session, receipt);
        }
        
        public System.Threading.Tasks.Task<DorreNex.priroto.CrmReceiptManager.Receipt> createReceiptAsync(DorreNex.priroto.CrmReceiptManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmReceiptManager.Receipt receipt) {
            return base.Channel.createReceiptAsync(session, receipt);
        }
        
        public bool deleteReceipt(DorreNex.priroto.CrmReceiptManager.CrmIntegrationWebserviceSession session, int receipt_id) {
            return base.Channel.deleteReceipt(session, receipt_id);
        }
        
        public System.Threading.Tasks.Task<bool> deleteReceiptAsync(DorreNex.priroto.CrmReceiptManager.CrmIntegrationWebserviceSession session, int receipt_id) {
            return base.Channel.deleteReceiptAsync(session, receipt_id);
        }
        
        public DorreNex.priroto.CrmReceiptManager.Receipt updateReceipt(DorreNex.priroto.CrmReceiptManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmReceiptManager.Receipt receipt) {
            return base.Channel.updateReceipt(session, receipt);
        }
        
        public System.Threading.Tasks.Task<DorreNex.priroto.CrmReceiptManager.Receipt> updateReceiptAsync(DorreNex.priroto.CrmReceiptManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmReceiptManager.Receipt receipt) {
            return base.Channel.updateReceiptAsync(session, receipt);
        }
    }
}
