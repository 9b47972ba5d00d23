namespace DorreNex.priroto.CrmPurchaseorderManager {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice", ConfigurationName="CrmPurchaseorderManager.purchaseorderManagerPortType")]
    public interface purchaseorderManagerPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=purchaseorderManager&method=createPurchaseOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmPurchaseorderManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmPurchaseorderManager.InventoryRow))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="createPurchaseOrderReturn")]
        DorreNex.priroto.CrmPurchaseorderManager.PurchaseOrder createPurchaseOrder(DorreNex.priroto.CrmPurchaseorderManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmPurchaseorderManager.PurchaseOrder purchaseOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=purchaseorderManager&method=getPurchaseOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmPurchaseorderManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmPurchaseorderManager.InventoryRow))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getPurchaseOrderReturn")]
        DorreNex.priroto.CrmPurchaseorderManager.PurchaseOrder getPurchaseOrder(DorreNex.priroto.CrmPurchaseorderManager.CrmIntegrationWebserviceSession session, int purchaseOrderid);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=purchaseorderManager&method=updatePurchaseOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmPurchaseorderManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmPurchaseorderManager.InventoryRow))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="updatePurchaseOrderReturn")]
        DorreNex.priroto.CrmPurchaseorderManager.PurchaseOrder updatePurchaseOrder(DorreNex.priroto.CrmPurchaseorderManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmPurchaseorderManager.PurchaseOrder purchaseOrder);
    }
}
