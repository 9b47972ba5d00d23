namespace DorreNex.priroto.CrmReceiptManager {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice", ConfigurationName="CrmReceiptManager.receiptManagerPortType")]
    public interface receiptManagerPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=receiptManager&method=createReceipt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmReceiptManager.ReceiptRow))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="createReceiptReturn")]
        DorreNex.priroto.CrmReceiptManager.Receipt createReceipt(DorreNex.priroto.CrmReceiptManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmReceiptManager.Receipt receipt);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=receiptManager&method=createReceipt", ReplyAction="*")]
        System.Threading.Tasks.Task<DorreNex.priroto.CrmReceiptManager.Receipt> createReceiptAsync(DorreNex.priroto.CrmReceiptManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmReceiptManager.Receipt receipt);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=receiptManager&method=deleteReceipt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmReceiptManager.ReceiptRow))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="deleteReceiptReturn")]
        bool deleteReceipt(DorreNex.priroto.CrmReceiptManager.CrmIntegrationWebserviceSession session, int receipt_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=receiptManager&method=deleteReceipt", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> deleteReceiptAsync(DorreNex.priroto.CrmReceiptManager.CrmIntegrationWebserviceSession session, int receipt_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=receiptManager&method=updateReceipt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmReceiptManager.ReceiptRow))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="updateReceiptReturn")]
        DorreNex.priroto.CrmReceiptManager.Receipt updateReceipt(DorreNex.priroto.CrmReceiptManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmReceiptManager.Receipt receipt);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=receiptManager&method=updateReceipt", ReplyAction="*")]
        System.Threading.Tasks.Task<DorreNex.priroto.CrmReceiptManager.Receipt> updateReceiptAsync(DorreNex.priroto.CrmReceiptManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmReceiptManager.Receipt receipt);
    }
}
