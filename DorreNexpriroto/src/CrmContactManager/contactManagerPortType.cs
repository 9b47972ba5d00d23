namespace DorreNex.priroto.CrmContactManager {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice", ConfigurationName="CrmContactManager.contactManagerPortType")]
    public interface contactManagerPortType {

        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=contactManager&method" +
            "=authenticatePortalUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ContactCustomField))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="authenticatePortalUserReturn")]
        AuthenticatedCustomer authenticatePortalUser(CrmIntegrationWebserviceSession session, PortalUserLoginDetails login);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=contactManager&method" +
            "=changePortalUserPassword", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ContactCustomField))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="changePortalUserPasswordReturn")]
        bool changePortalUserPassword(CrmIntegrationWebserviceSession session, PortalUserLoginDetails login);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=contactManager&method" +
            "=createContact", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ContactCustomField))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="createContactReturn")]
        Contact createContact(CrmIntegrationWebserviceSession session, Contact contact);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=contactManager&method" +
            "=createOrResetPortalUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ContactCustomField))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="createOrResetPortalUserReturn")]
        string createOrResetPortalUser(CrmIntegrationWebserviceSession session, int portal_id, int contact_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=contactManager&method" +
            "=deleteContact", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ContactCustomField))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="deleteContactReturn")]
        bool deleteContact(CrmIntegrationWebserviceSession session, Contact contact);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=contactManager&method" +
            "=getContactCustomFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ContactCustomField))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getContactCustomFieldsReturn")]
        ContactCustomField[] getContactCustomFields(CrmIntegrationWebserviceSession session, Contact contact);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=contactManager&method" +
            "=getContacts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ContactCustomField))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getContactsReturn")]
        Contact[] getContacts(CrmIntegrationWebserviceSession session, ContactSearchCriteria searchCriteria);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=contactManager&method" +
            "=getUserContacts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ContactCustomField))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getUserContactsReturn")]
        Contact[] getUserContacts(CrmIntegrationWebserviceSession session, AuthenticatedCrmUser user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=contactManager&method" +
            "=mailPortalUserPassword", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ContactCustomField))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="mailPortalUserPasswordReturn")]
        bool mailPortalUserPassword(CrmIntegrationWebserviceSession session, int portal_id, int contact_id, string email_type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=contactManager&method" +
            "=revokePortalUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ContactCustomField))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="revokePortalUserReturn")]
        bool revokePortalUser(CrmIntegrationWebserviceSession session, int portal_id, int contact_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=contactManager&method" +
            "=setPortalUserProfile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ContactCustomField))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="setPortalUserProfileReturn")]
        bool setPortalUserProfile(CrmIntegrationWebserviceSession session, int portal_id, int contact_id, int profile_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=contactManager&method" +
            "=updateContact", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ContactCustomField))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="updateContactReturn")]
        Contact updateContact(CrmIntegrationWebserviceSession session, Contact contact);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=contactManager&method" +
            "=updateContactCustomFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ContactCustomField))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="updateContactCustomFieldsReturn")]
        ContactCustomField[] updateContactCustomFields(CrmIntegrationWebserviceSession session, Contact contact, ContactCustomField[] fields);
    }
}
