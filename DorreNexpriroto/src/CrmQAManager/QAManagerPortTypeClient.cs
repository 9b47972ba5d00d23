namespace DorreNex.priroto.CrmQAManager {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class QAManagerPortTypeClient : System.ServiceModel.ClientBase<QAManagerPortType>, QAManagerPortType {
        public QAManagerPortTypeClient() {
        }
        public QAManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        public string getCampaignQA(CrmIntegrationWebserviceSession session, string linkdata, string checksum) {
            return base.Channel.getCampaignQA(session, linkdata, checksum);
        }
        
        public string getQA(CrmIntegrationWebserviceSession session, int qa_id, int contact_id) {
            return base.Channel.getQA(session, qa_id, contact_id);
        }
        
        public QATemplate[] getQATemplates(CrmIntegrationWebserviceSession session) {
            return base.Channel.getQATemplates(session);
        }
        
        public SurveyAnswer getSurveyAnswer(CrmIntegrationWebserviceSession session, string guid) {
            return base.Channel.getSurveyAnswer(session, guid);
        }
        
        public SurveyAnswer initSurveyAnswer(CrmIntegrationWebserviceSession session, int survey_id, int contact_id, int source_entity_id) {
            return base.Channel.initSurveyAnswer(session, survey_id, contact_id, source_entity_id);
        }
        
        public bool insertCampaignQA(CrmIntegrationWebserviceSession session, int campaign_id, int contact_id, string answers, string submitted_at) {
            return base.Channel.insertCampaignQA(session, campaign_id, contact_id, answers, submitted_at);
        }
        
        public bool insertQAAnswer(CrmIntegrationWebserviceSession session, QAAnswer qa_answer) {
            return base.Channel.insertQAAnswer(session, qa_answer);
        }
        
        public bool submitCampaignQA(CrmIntegrationWebserviceSession session, string linkdata, string checksum, string answers) {
            return base.Channel.submitCampaignQA(session, linkdata, checksum, answers);
        }
        
        public bool submitEventQA(CrmIntegrationWebserviceSession session, int qa_id, int event_id, int contact_id, string answers) {
            return base.Channel.submitEventQA(session, qa_id, event_id, contact_id, answers);
        }
        
        public bool submitQA(CrmIntegrationWebserviceSession session, int qa_id, int contact_id, string answers) {
            return base.Channel.submitQA(session, qa_id, contact_id, answers);
        }
        
        public bool submitSurveyAnswer(CrmIntegrationWebserviceSession session, string guid, string data) {
            return base.Channel.submitSurveyAnswer(session, guid, data);
        }
    }
}
