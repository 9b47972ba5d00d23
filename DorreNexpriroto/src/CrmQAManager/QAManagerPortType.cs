namespace DorreNex.priroto.CrmQAManager {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice", ConfigurationName="CrmQAManager.QAManagerPortType")]
    public interface QAManagerPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=QAManager&method=getCampaignQA", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.QAAnswer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.SurveyAnswer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.QATemplate))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getCampaignQAReturn")]
        string getCampaignQA(DorreNex.priroto.CrmQAManager.CrmIntegrationWebserviceSession session, string linkdata, string checksum);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=QAManager&method=getQA", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.QAAnswer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.SurveyAnswer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.QATemplate))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getQAReturn")]
        string getQA(DorreNex.priroto.CrmQAManager.CrmIntegrationWebserviceSession session, int qa_id, int contact_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=QAManager&method=getQATemplates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.QAAnswer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.SurveyAnswer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.QATemplate))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getQATemplatesReturn")]
        DorreNex.priroto.CrmQAManager.QATemplate[] getQATemplates(DorreNex.priroto.CrmQAManager.CrmIntegrationWebserviceSession session);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=QAManager&method=getSurveyAnswer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.QAAnswer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.SurveyAnswer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.QATemplate))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getSurveyAnswerReturn")]
        DorreNex.priroto.CrmQAManager.SurveyAnswer getSurveyAnswer(DorreNex.priroto.CrmQAManager.CrmIntegrationWebserviceSession session, string guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=QAManager&method=initSurveyAnswer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.QAAnswer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.SurveyAnswer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.QATemplate))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="initSurveyAnswerReturn")]
        DorreNex.priroto.CrmQAManager.SurveyAnswer initSurveyAnswer(DorreNex.priroto.CrmQAManager.CrmIntegrationWebserviceSession session, int survey_id, int contact_id, int source_entity_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=QAManager&method=insertCampaignQA", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.QAAnswer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.SurveyAnswer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.QATemplate))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="insertCampaignQAReturn")]
        bool insertCampaignQA(DorreNex.priroto.CrmQAManager.CrmIntegrationWebserviceSession session, int campaign_id, int contact_id, string answers, string submitted_at);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=QAManager&method=insertQAAnswer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.QAAnswer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.SurveyAnswer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.QATemplate))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="insertQAAnswerReturn")]
        bool insertQAAnswer(DorreNex.priroto.CrmQAManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmQAManager.QAAnswer qa_answer);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=QAManager&method=submitCampaignQA", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.QAAnswer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.SurveyAnswer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.QATemplate))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="submitCampaignQAReturn")]
        bool submitCampaignQA(DorreNex.priroto.CrmQAManager.CrmIntegrationWebserviceSession session, string linkdata, string checksum, string answers);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=QAManager&method=submitEventQA", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.QAAnswer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.SurveyAnswer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.QATemplate))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="submitEventQAReturn")]
        bool submitEventQA(DorreNex.priroto.CrmQAManager.CrmIntegrationWebserviceSession session, int qa_id, int event_id, int contact_id, string answers);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=QAManager&method=submitQA", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.QAAnswer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.SurveyAnswer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.QATemplate))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="submitQAReturn")]
        bool submitQA(DorreNex.priroto.CrmQAManager.CrmIntegrationWebserviceSession session, int qa_id, int contact_id, string answers);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=QAManager&method=submitSurveyAnswer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.QAAnswer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.SurveyAnswer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmQAManager.QATemplate))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="submitSurveyAnswerReturn")]
        bool submitSurveyAnswer(DorreNex.priroto.CrmQAManager.CrmIntegrationWebserviceSession session, string guid, string data);
    }
}
