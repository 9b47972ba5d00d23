namespace DorreNex.priroto.CrmDocumentManager {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice", ConfigurationName="CrmDocumentManager.documentManagerPortType")]
    public interface documentManagerPortType {

        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=documentManager&method" +
            "=addDocumentRelation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="addDocumentRelationReturn")]
        bool addDocumentRelation(CrmIntegrationWebserviceSession session, int docid, int crmid);
    }
}
