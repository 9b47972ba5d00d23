// ReSharper disable once MissingXmlDoc

namespace DorreNex.priroto.CrmProductCartManager
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContract(Namespace="https://dorrenex.fi/CrmIntegrationWebservice", ConfigurationName="CrmProductCartManager.productCartManagerPortType")]
    public interface productCartManagerPortType
    {
		
        [return: System.ServiceModel.MessageParameter(Name="addProductCartProductReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=productCartManager&method=addProductCartProduct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCart))]
        [System.ServiceModel.ServiceKnownType(typeof(Product))]
        bool addProductCartProduct(CrmIntegrationWebserviceSession session, int cart_id, int product_id);
		
        [return: System.ServiceModel.MessageParameter(Name="getProductCartProductsReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=productCartManager&method=getProductCartProducts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCart))]
        [System.ServiceModel.ServiceKnownType(typeof(Product))]
        Product[] getProductCartProducts(CrmIntegrationWebserviceSession session, int cart_id);
		
        [return: System.ServiceModel.MessageParameter(Name="getProductCartsReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=productCartManager&method=getProductCarts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCart))]
        [System.ServiceModel.ServiceKnownType(typeof(Product))]
        ProductCart[] getProductCarts(CrmIntegrationWebserviceSession session);
		
        [return: System.ServiceModel.MessageParameter(Name="removeProductCartProductReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=productCartManager&method=removeProductCartProduct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(ProductCart))]
        [System.ServiceModel.ServiceKnownType(typeof(Product))]
        bool removeProductCartProduct(CrmIntegrationWebserviceSession session, int cart_id, int product_id);
    }
}
