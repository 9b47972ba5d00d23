#pragma warning disable 1591

namespace DorreNex.priroto.CrmLeadManager {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice", ConfigurationName="CrmLeadManager.leadManagerPortType")]
    public interface leadManagerPortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=leadManager&method=" +
            "createLead", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmLeadManager.LeadCustomField))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="createLeadReturn")]
        CrmLeadManager.Lead createLead(CrmIntegrationWebserviceSession session, CrmLeadManager.Lead lead);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=leadManager&method=" +
            "deleteLead", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmLeadManager.LeadCustomField))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="deleteLeadReturn")]
        bool deleteLead(CrmIntegrationWebserviceSession session, CrmLeadManager.Lead lead);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=leadManager&method=" +
            "getLeadCustomFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmLeadManager.LeadCustomField))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getLeadCustomFieldsReturn")]
        CrmLeadManager.LeadCustomField[] getLeadCustomFields(CrmIntegrationWebserviceSession session);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=leadManager&method=" +
            "searchLeads", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmLeadManager.LeadCustomField))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="searchLeadsReturn")]
        CrmLeadManager.Lead[] searchLeads(CrmIntegrationWebserviceSession session, CrmLeadManager.LeadSearchCriteria search);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=leadManager&method=" +
            "updateLead", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmLeadManager.LeadCustomField))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="updateLeadReturn")]
        CrmLeadManager.Lead updateLead(CrmIntegrationWebserviceSession session, CrmLeadManager.Lead lead);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=leadManager&method=" +
            "updateLeadCustomFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmLeadManager.LeadCustomField))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="updateLeadCustomFieldsReturn")]
        CrmLeadManager.LeadCustomField[] updateLeadCustomFields(CrmIntegrationWebserviceSession session, CrmLeadManager.Lead lead, CrmLeadManager.LeadCustomField[] LeadCustomFieldArray);
    }
}
