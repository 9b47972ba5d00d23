namespace DorreNex.priroto.CrmContractManager {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice", ConfigurationName="CrmContractManager.contractManagerPortType")]
    public interface contractManagerPortType {

        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=contractManager&method" +
            "=createContract2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Contract2Row))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Contract2CustomField))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="createContract2Return")]
        Contract2 createContract2(CrmIntegrationWebserviceSession session, Contract2 contract);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=contractManager&method" +
            "=createContract2", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="createContract2Return")]
        System.Threading.Tasks.Task<Contract2> createContract2Async(CrmIntegrationWebserviceSession session, Contract2 contract);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=contractManager&method" +
            "=updateContract2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Contract2Row))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Contract2CustomField))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="updateContract2Return")]
        Contract2 updateContract2(CrmIntegrationWebserviceSession session, Contract2 contract);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=contractManager&method" +
            "=updateContract2", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="updateContract2Return")]
        System.Threading.Tasks.Task<Contract2> updateContract2Async(CrmIntegrationWebserviceSession session, Contract2 contract);
    }
}
