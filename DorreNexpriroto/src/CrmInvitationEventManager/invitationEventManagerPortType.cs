#pragma warning disable 1591

namespace DorreNex.priroto.CrmInvitationEventManager {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice", ConfigurationName="CrmInvitationEventManager.invitationEventManagerPortType")]
    public interface invitationEventManagerPortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=invitationEventManager&me" +
            "thod=addInvitationEventParticipant", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="addInvitationEventParticipantReturn")]
        bool addInvitationEventParticipant(CrmIntegrationWebserviceSession session, int event_id, int contact_id);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=invitationEventManager&me" +
            "thod=addInvitationEventParticipantWithInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameter(Name="addInvitationEventParticipantWithInfoReturn")]
        bool addInvitationEventParticipantWithInfo(CrmIntegrationWebserviceSession session, int event_id, int contact_id, string info);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=invitationEventManager&me" +
            "thod=addInvitationEventParticipantWithRoleAndComments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameter(Name="addInvitationEventParticipantWithRoleAndCommentsReturn")]
        bool addInvitationEventParticipantWithRoleAndComments(CrmIntegrationWebserviceSession session, int event_id, int contact_id, string role, string comments);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=invitationEventManager&me" +
            "thod=cancelInvitationEventRegistration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameter(Name="cancelInvitationEventRegistrationReturn")]
        bool cancelInvitationEventRegistration(CrmIntegrationWebserviceSession session, int event_id, int contact_id);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=invitationEventManager&me" +
            "thod=getInvitationEvent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameter(Name="getInvitationEventReturn")]
        CrmInvitationEventManager.InvitationEvent getInvitationEvent(CrmIntegrationWebserviceSession session, int event_id);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=invitationEventManager&me" +
            "thod=getInvitationEvents", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameter(Name="getInvitationEventsReturn")]
        CrmInvitationEventManager.InvitationEvent[] getInvitationEvents(CrmIntegrationWebserviceSession session);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=invitationEventManager&me" +
            "thod=invitationEventPortalAction", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameter(Name="invitationEventPortalActionReturn")]
        bool invitationEventPortalAction(CrmIntegrationWebserviceSession session, string info, string checksum);
    }
}
