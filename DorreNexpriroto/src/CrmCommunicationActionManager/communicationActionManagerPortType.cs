namespace DorreNex.priroto.CrmCommunicationActionManager {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice", ConfigurationName="CrmCommunicationActionManager.communicationActionManagerPortType")]
    public interface communicationActionManagerPortType {

        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=communicationActionManager&" +
            "method=createCommunicationAction", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="createCommunicationActionReturn")]
        CommunicationAction createCommunicationAction(CrmIntegrationWebserviceSession session, CommunicationAction action);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=communicationActionManager&" +
            "method=createCommunicationAction", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameter(Name="createCommunicationActionReturn")]
        System.Threading.Tasks.Task<CommunicationAction> createCommunicationActionAsync(CrmIntegrationWebserviceSession session, CommunicationAction action);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=communicationActionManager&" +
            "method=updateCommunicationAction", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameter(Name="updateCommunicationActionReturn")]
        CommunicationAction updateCommunicationAction(CrmIntegrationWebserviceSession session, CommunicationAction action);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=communicationActionManager&" +
            "method=updateCommunicationAction", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameter(Name="updateCommunicationActionReturn")]
        System.Threading.Tasks.Task<CommunicationAction> updateCommunicationActionAsync(CrmIntegrationWebserviceSession session, CommunicationAction action);
    }
}
