namespace DorreNex.priroto.CrmEmailManager {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice", ConfigurationName="CrmEmailManager.emailManagerPortType")]
    public interface emailManagerPortType {

        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.crm-host.example/CrmIntegrationWebservice/service.p" +
            "hp?class=emailManager&method=createEmail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EmailTemplate))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EmailAttachment))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="createEmailReturn")]
        Email createEmail(CrmIntegrationWebserviceSession session, Email email);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.crm-host.example/CrmIntegrationWebservice/service.p" +
            "hp?class=emailManager&method=getActiveEmailCustomFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EmailTemplate))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EmailAttachment))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getActiveEmailCustomFieldsReturn")]
        CustomField[] getActiveEmailCustomFields(CrmIntegrationWebserviceSession session);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.crm-host.example/CrmIntegrationWebservice/service.p" +
            "hp?class=emailManager&method=getEmailCustomFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EmailTemplate))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EmailAttachment))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getEmailCustomFieldsReturn")]
        CustomField[] getEmailCustomFields(CrmIntegrationWebserviceSession session, int eid);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.crm-host.example/CrmIntegrationWebservice/service.p" +
            "hp?class=emailManager&method=getEmailTemplates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EmailTemplate))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EmailAttachment))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getEmailTemplatesReturn")]
        EmailTemplate[] getEmailTemplates(CrmIntegrationWebserviceSession session, bool with_content);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.crm-host.example/CrmIntegrationWebservice/service.p" +
            "hp?class=emailManager&method=insertTrackedCampaign", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EmailTemplate))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EmailAttachment))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="insertTrackedCampaignReturn")]
        bool insertTrackedCampaign(CrmIntegrationWebserviceSession session, int mailing_id, int campaign_id, string campaign_external_name, string sent_at);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.crm-host.example/CrmIntegrationWebservice/service.p" +
            "hp?class=emailManager&method=sendEmailTemplate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EmailTemplate))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EmailAttachment))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="sendEmailTemplateReturn")]
        bool sendEmailTemplate(CrmIntegrationWebserviceSession session, int template_id, string address, string vars);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.crm-host.example/CrmIntegrationWebservice/service.p" +
            "hp?class=emailManager&method=sendMergedEmailTemplate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EmailTemplate))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EmailAttachment))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="sendMergedEmailTemplateReturn")]
        bool sendMergedEmailTemplate(CrmIntegrationWebserviceSession session, int template_id, string address, string types);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.crm-host.example/CrmIntegrationWebservice/service.p" +
            "hp?class=emailManager&method=trackEmailHit", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EmailTemplate))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EmailAttachment))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="trackEmailHitReturn")]
        bool trackEmailHit(CrmIntegrationWebserviceSession session, int mailing_id, int campaign_id, int contact_id, string read_time);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.crm-host.example/CrmIntegrationWebservice/service.p" +
            "hp?class=emailManager&method=trackEmailLink", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EmailTemplate))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EmailAttachment))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="trackEmailLinkReturn")]
        bool trackEmailLink(CrmIntegrationWebserviceSession session, int mailing_id, int campaign_id, int contact_id, string link_url, string read_time);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.crm-host.example/CrmIntegrationWebservice/service.p" +
            "hp?class=emailManager&method=updateEmailCustomFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EmailTemplate))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EmailAttachment))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="updateEmailCustomFieldsReturn")]
        bool updateEmailCustomFields(CrmIntegrationWebserviceSession session, int eid, CustomField[] fields);
    }
}
