#pragma warning disable 1591

namespace DorreNex.priroto.CrmPriceBookManager {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice", ConfigurationName="CrmPriceBookManager.priceBookManagerPortType")]
    public interface priceBookManagerPortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=priceBookManager&me" +
            "thod=addAccountToPriceBook", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmPriceBookManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmPriceBookManager.ProductPricebookPrice))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="addAccountToPriceBookReturn")]
        bool addAccountToPriceBook(CrmIntegrationWebserviceSession session, int pricebook_id, int account_id);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=priceBookManager&me" +
            "thod=addContactToPriceBook", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmPriceBookManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmPriceBookManager.ProductPricebookPrice))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="addContactToPriceBookReturn")]
        bool addContactToPriceBook(CrmIntegrationWebserviceSession session, int pricebook_id, int contact_id);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=priceBookManager&me" +
            "thod=addProductToPriceBook", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmPriceBookManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmPriceBookManager.ProductPricebookPrice))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="addProductToPriceBookReturn")]
        bool addProductToPriceBook(CrmIntegrationWebserviceSession session, int pricebook_id, int product_id, float price);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=priceBookManager&me" +
            "thod=clearPriceBookAccounts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmPriceBookManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmPriceBookManager.ProductPricebookPrice))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="clearPriceBookAccountsReturn")]
        bool clearPriceBookAccounts(CrmIntegrationWebserviceSession session, int pricebook_id);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=priceBookManager&me" +
            "thod=clearPriceBookContacts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmPriceBookManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmPriceBookManager.ProductPricebookPrice))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="clearPriceBookContactsReturn")]
        bool clearPriceBookContacts(CrmIntegrationWebserviceSession session, int pricebook_id);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=priceBookManager&me" +
            "thod=clearPriceBookProducts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmPriceBookManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmPriceBookManager.ProductPricebookPrice))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="clearPriceBookProductsReturn")]
        bool clearPriceBookProducts(CrmIntegrationWebserviceSession session, int pricebook_id);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=priceBookManager&me" +
            "thod=createOrUpdatePriceBook", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmPriceBookManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmPriceBookManager.ProductPricebookPrice))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="createOrUpdatePriceBookReturn")]
        CrmPriceBookManager.PriceBook createOrUpdatePriceBook(CrmIntegrationWebserviceSession session, CrmPriceBookManager.PriceBook pricebook);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=priceBookManager&me" +
            "thod=getPriceBooks", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmPriceBookManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmPriceBookManager.ProductPricebookPrice))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getPriceBooksReturn")]
        CrmPriceBookManager.PriceBook[] getPriceBooks(CrmIntegrationWebserviceSession session);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=priceBookManager&me" +
            "thod=getProductPriceBookPricesForAccount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmPriceBookManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmPriceBookManager.ProductPricebookPrice))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getProductPriceBookPricesForAccountReturn")]
        CrmPriceBookManager.ProductPricebookPrice[] getProductPriceBookPricesForAccount(CrmIntegrationWebserviceSession session, int product_id, int account_id);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=priceBookManager&me" +
            "thod=updatePriceBookCustomFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmPriceBookManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmPriceBookManager.ProductPricebookPrice))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="updatePriceBookCustomFieldsReturn")]
        CrmPriceBookManager.CustomField[] updatePriceBookCustomFields(CrmIntegrationWebserviceSession session, CrmPriceBookManager.PriceBook pricebook, CrmPriceBookManager.CustomField[] fields);
    }
}
