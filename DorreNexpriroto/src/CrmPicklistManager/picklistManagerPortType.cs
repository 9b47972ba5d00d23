#pragma warning disable 1591

namespace DorreNex.priroto.CrmPicklistManager {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice", ConfigurationName="CrmPicklistManager.picklistManagerPortType")]
    public interface picklistManagerPortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=picklistManager&met" +
            "hod=getPicklistValues", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmPicklistManager.Picklist))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmPicklistManager.PicklistValue))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getPicklistValuesReturn")]
        CrmPicklistManager.PicklistValue[] getPicklistValues(CrmIntegrationWebserviceSession session, int picklist_id, string lang);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=picklistManager&met" +
            "hod=getPicklists", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmPicklistManager.Picklist))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmPicklistManager.PicklistValue))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getPicklistsReturn")]
        CrmPicklistManager.Picklist[] getPicklists(CrmIntegrationWebserviceSession session, string module);
    }
}
