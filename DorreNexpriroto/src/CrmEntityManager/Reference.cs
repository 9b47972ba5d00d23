/*
 * Declares four WCF client contracts for one SOAP web service, each grouping the calls the server
 * exposes under one server-side class: entities, exports, helpdesk tickets and interest groups. A
 * channel or client built on one of these interfaces turns each method call into an RPC-style,
 * SOAP-encoded request. The Action of that request names the server class and method as query
 * parameters, and the reply is deserialized into the declared return type. Every operation takes a
 * CrmIntegrationWebserviceSession as its first argument, so callers need a session object before
 * any call and must pass it on each one. Only the interest group contract also offers
 * Task-returning variants, which share their Actions with their blocking counterparts.
 */
namespace DorreNex.priroto.CrmEntityManager {
    /// <summary>
    /// The contract namespace becomes the XML namespace of the operation wrapper elements.
    /// ConfigurationName is the key that an endpoint's contract setting in configuration must
    /// match, so changing either one alters the wire format or breaks the configuration lookup.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice", ConfigurationName="CrmEntityManager.entityManagerPortType")]
    public interface entityManagerPortType {
        
        /// <summary>
        /// The Action literal is split across two lines in mid-word, so a text search for a server
        /// method name can miss it; the pieces join into one string at compile time. With Rpc style
        /// and Encoded use, the request is a wrapper element named after the operation, and its
        /// children are named after the C# parameters. Renaming session, entityid or secowner
        /// therefore changes what the server receives. The bool result is read from the element
        /// named in the return attribute.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=entityManager&method=addC" +
            "rmEntitySecondaryOwner", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeletedEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeLog))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmEntityField))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="addCrmEntitySecondaryOwnerReturn")]
        bool addCrmEntitySecondaryOwner(CrmIntegrationWebserviceSession session, int entityid, CrmEntitySecondaryOwner secowner);
        
        /// <summary>
        /// Sends an entity type string and an int array of ids, and gets back one string rather
        /// than typed objects, so the caller must parse that string itself. The export contract has
        /// a method with the same name and signature, but the class parameter in its Action
        /// differs, so the two calls reach different server classes.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=entityManager&method=bulkE" +
            "ntityFetch", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeletedEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeLog))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmEntityField))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="bulkEntityFetchReturn")]
        string bulkEntityFetch(CrmIntegrationWebserviceSession session, string type, int[] ids);
        
        /// <summary>
        /// Both the input datas and the result are plain strings, so the contract places no shape
        /// on the payload. Whatever encoding the caller builds for datas is sent as is, and the
        /// reply string has to be parsed by the caller. The parameter name datas is part of the RPC
        /// message and must keep that spelling.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=entityManager&method=bulkE" +
            "ntitySave", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeletedEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeLog))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmEntityField))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="bulkEntitySaveReturn")]
        string bulkEntitySave(CrmIntegrationWebserviceSession session, string type, string datas);
        
        /// <summary>
        /// Search criteria travel as four separate strings: an entity type, a field, a condition
        /// and a value. The contract constrains none of them, so checking that they make sense is
        /// left to the server.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=entityManager&method=bulkE" +
            "ntitySearch", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeletedEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeLog))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmEntityField))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="bulkEntitySearchReturn")]
        string bulkEntitySearch(CrmIntegrationWebserviceSession session, string type, string field, string cond, string value);
        
        /// <summary>
        /// Identifies the entity by its integer id alone. The bool result is whatever the server
        /// reports, and a SOAP fault reply is thrown by WCF as an exception instead of coming back
        /// as false.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=entityManager&method=delet" +
            "eCrmEntity", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeletedEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeLog))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmEntityField))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="deleteCrmEntityReturn")]
        bool deleteCrmEntity(CrmIntegrationWebserviceSession session, int entityid);
        
        /// <summary>
        /// Returns one CrmEntity deserialized from the reply, which is a new object on the client
        /// side. The known types listed on every entity operation let the serializer read and write
        /// DeletedEntity, ChangeLog and CrmEntityField wherever they appear inside these messages.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=entityManager&method=getCr" +
            "mEntity", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeletedEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeLog))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmEntityField))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="getCrmEntityReturn")]
        CrmEntity getCrmEntity(CrmIntegrationWebserviceSession session, int entityid);
        
        /// <summary>
        /// Returns an array of CrmEntitySecondaryOwner sent as a SOAP-encoded array. The result can
        /// be null or empty depending on the reply, so callers should check both before iterating.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=entityManager&method=getCr" +
            "mEntitySecondaryOwners", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeletedEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeLog))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmEntityField))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="getCrmEntitySecondaryOwnersReturn")]
        CrmEntitySecondaryOwner[] getCrmEntitySecondaryOwners(CrmIntegrationWebserviceSession session, int entityid);
        
        /// <summary>
        /// Reads a string stored under a key for an entity id, and pairs with setCustomData, which
        /// writes under the same entity_id and key arguments. This parameter is spelled entity_id
        /// while several other operations use entityid. Each must keep its own spelling, because
        /// Rpc style sends parameter names as element names.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=entityManager&method=getCu" +
            "stomData", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeletedEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeLog))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmEntityField))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="getCustomDataReturn")]
        string getCustomData(CrmIntegrationWebserviceSession session, int entity_id, string key);
        
        /// <summary>
        /// Takes an entity id and an int limit and returns ChangeLog entries. The contract sets no
        /// range on limit, so how zero or negative values are treated is up to the server. The
        /// helpdesk contract's getChangeLog returns the same ChangeLog type but takes a ticket id
        /// instead.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=entityManager&method=getEn" +
            "tityChangeLog", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeletedEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeLog))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmEntityField))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="getEntityChangeLogReturn")]
        ChangeLog[] getEntityChangeLog(CrmIntegrationWebserviceSession session, int entity_id, int limit);
        
        /// <summary>
        /// Takes the same arguments as addCrmEntitySecondaryOwner. The owner to remove is passed as
        /// a whole CrmEntitySecondaryOwner object rather than an id, so the caller needs a full
        /// owner object, such as one returned by getCrmEntitySecondaryOwners.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=entityManager&method=remo" +
            "veCrmEntitySecondaryOwner", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeletedEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeLog))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmEntityField))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="removeCrmEntitySecondaryOwnerReturn")]
        bool removeCrmEntitySecondaryOwner(CrmIntegrationWebserviceSession session, int entityid, CrmEntitySecondaryOwner secowner);
        
        /// <summary>
        /// Filters deleted entities with a single conditions string whose syntax the contract
        /// leaves to the server, unlike bulkEntitySearch, which splits field, condition and value
        /// apart. The reply is a DeletedEntity array, and DeletedEntity is one of the types
        /// registered as known on every entity operation.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=entityManager&method=sear" +
            "chDeletedEntities", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeletedEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeLog))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmEntityField))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="searchDeletedEntitiesReturn")]
        DeletedEntity[] searchDeletedEntities(CrmIntegrationWebserviceSession session, string conditions);
        
        /// <summary>
        /// Writes a string under a key for an entity id and returns a bool. Both key and data are
        /// free strings, so the caller must encode any structure in data and decode it again after
        /// reading it back through getCustomData with the same key.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=entityManager&method=setC" +
            "ustomData", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeletedEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeLog))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmEntityField))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="setCustomDataReturn")]
        bool setCustomData(CrmIntegrationWebserviceSession session, int entity_id, string key, string data);
        
        /// <summary>
        /// Takes only an entity id and sends no entity fields, so this call cannot carry changes to
        /// an entity's data. Only a bool from the server comes back.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=entityManager&method=touch" +
            "CrmEntity", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeletedEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeLog))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmEntityField))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="touchCrmEntityReturn")]
        bool touchCrmEntity(CrmIntegrationWebserviceSession session, int entityid);
        
        /// <summary>
        /// Changes the owner by passing a user id as an int, unlike the secondary owner operations,
        /// which pass a CrmEntitySecondaryOwner object. entityid and userid are sent as separate
        /// RPC parts in parameter order.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=entityManager&method=upda" +
            "teCrmEntityOwner", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeletedEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeLog))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmEntityField))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="updateCrmEntityOwnerReturn")]
        bool updateCrmEntityOwner(CrmIntegrationWebserviceSession session, int entityid, int userid);
    }
}

namespace DorreNex.priroto.CrmExportManager {
    /// <summary>
    /// Shares its XML namespace and session argument with the entity contract but routes every
    /// Action to the exportManager class. Only CustomField is registered as a known type here, so
    /// the types declared on the entity contract are not declared for these operations.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice", ConfigurationName="CrmExportManager.exportManagerPortType")]
    public interface exportManagerPortType {
        
        /// <summary>
        /// Sends one ImportLogEntry and returns a string rather than a bool, so the caller reads
        /// the outcome from the text the server sends back.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=exportManager&method=addI" +
            "mportLog", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomField))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="addImportLogReturn")]
        string addImportLog(CrmIntegrationWebserviceSession session, ImportLogEntry entry);
        
        /// <summary>
        /// Has the same signature and return element name as the entity contract's bulkEntityFetch.
        /// Because the Action names the exportManager class, the two calls are answered by
        /// different server classes, so code that switches between them should not assume they give
        /// the same results.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=exportManager&method=bulkE" +
            "ntityFetch", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomField))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="bulkEntityFetchReturn")]
        string bulkEntityFetch(CrmIntegrationWebserviceSession session, string type, int[] ids);
        
        /// <summary>
        /// Matches the entity contract's bulkEntitySearch parameter for parameter. Only the class
        /// in the Action differs, and that is what decides which server implementation answers.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=exportManager&method=bulkE" +
            "ntitySearch", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomField))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="bulkEntitySearchReturn")]
        string bulkEntitySearch(CrmIntegrationWebserviceSession session, string type, string field, string cond, string value);
        
        /// <summary>
        /// Takes only an entity type string and returns a CustomField array. It is the one
        /// operation in this contract with a typed result, since the other three return plain
        /// strings.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=exportManager&method=getE" +
            "ntityFields", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomField))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="getEntityFieldsReturn")]
        CustomField[] getEntityFields(CrmIntegrationWebserviceSession session, string type);
    }
}

namespace DorreNex.priroto.CrmHelpdeskManager {
    /// <summary>
    /// Routes every Action to the helpdeskManager class and registers ChangeLog as a known type on
    /// each operation. Tickets and comments travel as whole objects in both directions: the create
    /// and update operations send a SupportTicket or SupportTicketComment and receive one back.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice", ConfigurationName="CrmHelpdeskManager.helpdeskManagerPortType")]
    public interface helpdeskManagerPortType {
        
        /// <summary>
        /// The returned SupportTicket is a new client-side object deserialized from the reply, not
        /// the instance passed in. Any values the server fills in appear only on the return value,
        /// and the argument object is left as it was.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=helpdeskManager&method=createSupp" +
            "ortTicket", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeLog))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="createSupportTicketReturn")]
        SupportTicket createSupportTicket(CrmIntegrationWebserviceSession session, SupportTicket ticket);
        
        /// <summary>
        /// As with createSupportTicket, the result is a separate deserialized object. Only the
        /// comment is passed, so any link to its ticket has to be carried inside the
        /// SupportTicketComment itself.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=helpdeskManager&method=creat" +
            "eSupportTicketComment", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeLog))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="createSupportTicketCommentReturn")]
        SupportTicketComment createSupportTicketComment(CrmIntegrationWebserviceSession session, SupportTicketComment comment);
        
        /// <summary>
        /// Takes a ticket id as an int plus a limit, whereas getSupportTicketComments takes the
        /// whole SupportTicket, so this call needs only the id.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=helpdeskManager&method=getCh" +
            "angeLog", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeLog))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="getChangeLogReturn")]
        ChangeLog[] getChangeLog(CrmIntegrationWebserviceSession session, int ticket_id, int limit);
        
        /// <summary>
        /// Looks up tickets by a full Contact object rather than an id, so all of the contact's
        /// serialized fields are sent. The reply is an array that can be null or empty.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=helpdeskManager&method=getCo" +
            "ntactSupportTickets", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeLog))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="getContactSupportTicketsReturn")]
        SupportTicket[] getContactSupportTickets(CrmIntegrationWebserviceSession session, Contact contact);
        
        /// <summary>
        /// Sends the full SupportTicket as the lookup argument. A ticket returned by
        /// createSupportTicket, updateSupportTicket or getContactSupportTickets can be passed back
        /// directly.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=helpdeskManager&method=getSu" +
            "pportTicketComments", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeLog))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="getSupportTicketCommentsReturn")]
        SupportTicketComment[] getSupportTicketComments(CrmIntegrationWebserviceSession session, SupportTicket ticket);
        
        /// <summary>
        /// Sends the full ticket and returns a freshly deserialized copy. Callers that keep the old
        /// instance will not see changes made by the server unless they switch to the returned
        /// object.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=helpdeskManager&method=updat" +
            "eSupportTicket", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeLog))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="updateSupportTicketReturn")]
        SupportTicket updateSupportTicket(CrmIntegrationWebserviceSession session, SupportTicket ticket);
    }
}

namespace DorreNex.priroto.CrmInterestGroupManager {
    /// <summary>
    /// Routes every Action to the interestGroupManager class. Each operation appears twice: a
    /// blocking method and an Async method with the same Action and return element name, so either
    /// form sends the same request to the same server method.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.fi/CrmIntegrationWebservice", ConfigurationName="CrmInterestGroupManager.interestGroupManagerPortType")]
    public interface interestGroupManagerPortType {
        
        /// <summary>
        /// Sends an array of InterestGroupRelation in one call and gets back a single bool. The
        /// result therefore cannot tell which array element succeeded or failed.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=interestGroupManager&met" +
            "hod=addInterestGroupRelations", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(InterestGroupType))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="addInterestGroupRelationsReturn")]
        bool addInterestGroupRelations(CrmIntegrationWebserviceSession session, InterestGroupRelation[] relations);
        
        /// <summary>
        /// Task-returning counterpart of addInterestGroupRelations. Awaiting the Task yields the
        /// same bool, and a failure such as a SOAP fault surfaces through the Task rather than as a
        /// blocking call.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=interestGroupManager&met" +
            "hod=addInterestGroupRelations", ReplyAction="*")]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="addInterestGroupRelationsReturn")]
        global::System.Threading.Tasks.Task<bool> addInterestGroupRelationsAsync(CrmIntegrationWebserviceSession session, InterestGroupRelation[] relations);
        
        /// <summary>
        /// Limits the clear to one source_id and type_id pair, the same pair
        /// getInterestGroupRelations takes, so the two operations can be called with identical
        /// arguments.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=interestGroupManager&met" +
            "hod=clearInterestGroupRelations", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(InterestGroupType))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="clearInterestGroupRelationsReturn")]
        bool clearInterestGroupRelations(CrmIntegrationWebserviceSession session, int source_id, int type_id);
        
        /// <summary>
        /// Task-returning form of clearInterestGroupRelations with the same Action and arguments.
        /// The call starts the request, and the bool is available once the Task completes.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=interestGroupManager&met" +
            "hod=clearInterestGroupRelations", ReplyAction="*")]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="clearInterestGroupRelationsReturn")]
        global::System.Threading.Tasks.Task<bool> clearInterestGroupRelationsAsync(CrmIntegrationWebserviceSession session, int source_id, int type_id);
        
        /// <summary>
        /// Removes one relation, passed as a full InterestGroupRelation object. Unlike
        /// clearInterestGroupRelations, it takes no ids, so the caller needs a relation object,
        /// such as one from getInterestGroupRelations.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=interestGroupManager&met" +
            "hod=deleteInterestGroupRelation", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(InterestGroupType))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="deleteInterestGroupRelationReturn")]
        bool deleteInterestGroupRelation(CrmIntegrationWebserviceSession session, InterestGroupRelation relation);
        
        /// <summary>
        /// Task-returning form of deleteInterestGroupRelation. It sends the same relation object to
        /// the same server method and completes with the server's bool.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=interestGroupManager&met" +
            "hod=deleteInterestGroupRelation", ReplyAction="*")]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="deleteInterestGroupRelationReturn")]
        global::System.Threading.Tasks.Task<bool> deleteInterestGroupRelationAsync(CrmIntegrationWebserviceSession session, InterestGroupRelation relation);
        
        /// <summary>
        /// Returns the relations for one source_id and type_id pair as an array, which can be null
        /// or empty when the reply holds none.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=interestGroupManager&met" +
            "hod=getInterestGroupRelations", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(InterestGroupType))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="getInterestGroupRelationsReturn")]
        InterestGroupRelation[] getInterestGroupRelations(CrmIntegrationWebserviceSession session, int source_id, int type_id);
        
        /// <summary>
        /// Task-returning form of getInterestGroupRelations. The Task completes with the same
        /// array, which can also be null or empty.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=interestGroupManager&met" +
            "hod=getInterestGroupRelations", ReplyAction="*")]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="getInterestGroupRelationsReturn")]
        global::System.Threading.Tasks.Task<InterestGroupRelation[]> getInterestGroupRelationsAsync(CrmIntegrationWebserviceSession session, int source_id, int type_id);
        
        /// <summary>
        /// Selects types by a module string rather than an id. It returns an InterestGroupType
        /// array, and InterestGroupType is the type registered as known on every synchronous
        /// operation of this contract.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=interestGroupManager&met" +
            "hod=getInterestGroupTypes", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(InterestGroupType))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="getInterestGroupTypesReturn")]
        InterestGroupType[] getInterestGroupTypes(CrmIntegrationWebserviceSession session, string module);
        
        /// <summary>
        /// Task-returning form of getInterestGroupTypes, taking the same module string and
        /// completing with the same array once the reply arrives.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=interestGroupManager&met" +
            "hod=getInterestGroupTypes", ReplyAction="*")]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="getInterestGroupTypesReturn")]
        global::System.Threading.Tasks.Task<InterestGroupType[]> getInterestGroupTypesAsync(CrmIntegrationWebserviceSession session, string module);
    }
}
