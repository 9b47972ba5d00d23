#pragma warning disable 1591

namespace DorreNex.priroto.CrmPotentialManager {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice", ConfigurationName="CrmPotentialManager.potentialManagerPortType")]
    public interface potentialManagerPortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=potentialManager&m" +
            "ethod=createPotential", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmPotentialManager.PotentialCustomField))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="createPotentialReturn")]
        CrmPotentialManager.Potential createPotential(CrmIntegrationWebserviceSession session, CrmPotentialManager.Potential potential);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=potentialManager&m" +
            "ethod=getFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmPotentialManager.PotentialCustomField))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getFieldsReturn")]
        CrmPotentialManager.PotentialCustomField[] getFields(CrmIntegrationWebserviceSession session);
    }
}
