namespace DorreNex.priroto.CrmQuoteManager {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice", ConfigurationName="CrmQuoteManager.quoteManagerPortType")]
    public interface quoteManagerPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=quoteManager&method=createOrUpdateQuote", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQuoteManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQuoteManager.InventoryRow))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQuoteManager.QuoteCustomField))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="createOrUpdateQuoteReturn")]
        DorreNex.priroto.CrmQuoteManager.Quote createOrUpdateQuote(DorreNex.priroto.CrmQuoteManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmQuoteManager.Quote quote);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=quoteManager&method=getQuote", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQuoteManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQuoteManager.InventoryRow))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQuoteManager.QuoteCustomField))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getQuoteReturn")]
        DorreNex.priroto.CrmQuoteManager.Quote getQuote(DorreNex.priroto.CrmQuoteManager.CrmIntegrationWebserviceSession session, int id);
    }
}
