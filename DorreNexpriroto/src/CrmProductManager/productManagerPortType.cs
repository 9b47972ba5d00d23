// ReSharper disable once MissingXmlDoc

namespace DorreNex.priroto.CrmProductManager
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContract(Namespace="https://dorrenex.fi/CrmIntegrationWebservice", ConfigurationName="CrmProductManager.productManagerPortType")]
    public interface productManagerPortType
    {
		
        [return: System.ServiceModel.MessageParameter(Name="createProductReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=productManager&method=createProduct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(CustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCart))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductStock))]
        [System.ServiceModel.ServiceKnownType(typeof(Contact))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductPrice))]
        Product createProduct(CrmIntegrationWebserviceSession session, Product product);
		
        [return: System.ServiceModel.MessageParameter(Name="createProductImageReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=productManager&method=createProductImage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(CustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCart))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductStock))]
        [System.ServiceModel.ServiceKnownType(typeof(Contact))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductPrice))]
        ProductImage createProductImage(CrmIntegrationWebserviceSession session, ProductImage image);
		
        [return: System.ServiceModel.MessageParameter(Name="deleteProductImageReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=productManager&method=deleteProductImage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(CustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCart))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductStock))]
        [System.ServiceModel.ServiceKnownType(typeof(Contact))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductPrice))]
        bool deleteProductImage(CrmIntegrationWebserviceSession session, ProductImage image);
		
        [return: System.ServiceModel.MessageParameter(Name="getAllPricesForProductReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=productManager&method=getAllPricesForProduct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(CustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCart))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductStock))]
        [System.ServiceModel.ServiceKnownType(typeof(Contact))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductPrice))]
        ProductPrice[] getAllPricesForProduct(CrmIntegrationWebserviceSession session, Product product);
		
        [return: System.ServiceModel.MessageParameter(Name="getAllProductsReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=productManager&method=getAllProducts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(CustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCart))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductStock))]
        [System.ServiceModel.ServiceKnownType(typeof(Contact))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductPrice))]
        Product[] getAllProducts(CrmIntegrationWebserviceSession session);
		
        [return: System.ServiceModel.MessageParameter(Name="getPriceBookContactsReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=productManager&method=getPriceBookContacts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(CustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCart))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductStock))]
        [System.ServiceModel.ServiceKnownType(typeof(Contact))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductPrice))]
        Contact[] getPriceBookContacts(CrmIntegrationWebserviceSession session, PriceBook pricebook);
		
        [return: System.ServiceModel.MessageParameter(Name="getPriceBookPriceAndBalanceReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=productManager&method=getPriceBookPriceAndBalance", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(CustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCart))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductStock))]
        [System.ServiceModel.ServiceKnownType(typeof(Contact))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductPrice))]
        ProductStock[] getPriceBookPriceAndBalance(CrmIntegrationWebserviceSession session, int book_id);
		
        [return: System.ServiceModel.MessageParameter(Name="getPriceBookProductPricesReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=productManager&method=getPriceBookProductPrices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(CustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCart))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductStock))]
        [System.ServiceModel.ServiceKnownType(typeof(Contact))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductPrice))]
        ProductPrice[] getPriceBookProductPrices(CrmIntegrationWebserviceSession session, PriceBook pricebook);
		
        [return: System.ServiceModel.MessageParameter(Name="getPriceBooksReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=productManager&method=getPriceBooks", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(CustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCart))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductStock))]
        [System.ServiceModel.ServiceKnownType(typeof(Contact))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductPrice))]
        PriceBook[] getPriceBooks(CrmIntegrationWebserviceSession session);
		
        [return: System.ServiceModel.MessageParameter(Name="getProductCartsReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=productManager&method=getProductCarts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(CustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCart))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductStock))]
        [System.ServiceModel.ServiceKnownType(typeof(Contact))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductPrice))]
        ProductCart[] getProductCarts(CrmIntegrationWebserviceSession session);
		
        [return: System.ServiceModel.MessageParameter(Name="getProductCustomFieldsReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=productManager&method=getProductCustomFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(CustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCart))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductStock))]
        [System.ServiceModel.ServiceKnownType(typeof(Contact))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductPrice))]
        ProductCustomField[] getProductCustomFields(CrmIntegrationWebserviceSession session, Product product);
		
        [return: System.ServiceModel.MessageParameter(Name="getProductImageReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=productManager&method=getProductImage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(CustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCart))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductStock))]
        [System.ServiceModel.ServiceKnownType(typeof(Contact))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductPrice))]
        ProductImage[] getProductImage(CrmIntegrationWebserviceSession session, Product product);
		
        [return: System.ServiceModel.MessageParameter(Name="searchProductsReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=productManager&method=searchProducts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(CustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCart))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductStock))]
        [System.ServiceModel.ServiceKnownType(typeof(Contact))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductPrice))]
        Product[] searchProducts(CrmIntegrationWebserviceSession session, ProductSearchCriteria search);
		
        [return: System.ServiceModel.MessageParameter(Name="updateProductReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=productManager&method=updateProduct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(CustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCart))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductStock))]
        [System.ServiceModel.ServiceKnownType(typeof(Contact))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductPrice))]
        Product updateProduct(CrmIntegrationWebserviceSession session, Product product);
		
        [return: System.ServiceModel.MessageParameter(Name="updateProductCustomFieldsReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=productManager&method=updateProductCustomFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(CustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCart))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductStock))]
        [System.ServiceModel.ServiceKnownType(typeof(Contact))]
        [System.ServiceModel.ServiceKnownType(typeof(ProductPrice))]
        CustomField[] updateProductCustomFields(CrmIntegrationWebserviceSession session, int product_id, CustomField[] fields);
    }
}
