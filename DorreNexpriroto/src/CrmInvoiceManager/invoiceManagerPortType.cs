#pragma warning disable 1591

namespace DorreNex.priroto.CrmInvoiceManager {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice", ConfigurationName="CrmInvoiceManager.invoiceManagerPortType")]
    public interface invoiceManagerPortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=invoiceManager&met" +
            "hod=addInvoicePaymentRow", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmInvoiceManager.FinvoiceWrap))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmInvoiceManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmInvoiceManager.InventoryRow))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="addInvoicePaymentRowReturn")]
        CrmInvoiceManager.InvoicePaymentRow addInvoicePaymentRow(CrmIntegrationWebserviceSession session, CrmInvoiceManager.InvoicePaymentRow payment);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=invoiceManager&met" +
            "hod=createInvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmInvoiceManager.FinvoiceWrap))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmInvoiceManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmInvoiceManager.InventoryRow))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="createInvoiceReturn")]
        CrmInvoiceManager.Invoice createInvoice(CrmIntegrationWebserviceSession session, CrmInvoiceManager.Invoice invoice);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=invoiceManager&met" +
            "hod=createOrUpdateInvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmInvoiceManager.FinvoiceWrap))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmInvoiceManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmInvoiceManager.InventoryRow))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="createOrUpdateInvoiceReturn")]
        CrmInvoiceManager.Invoice createOrUpdateInvoice(CrmIntegrationWebserviceSession session, CrmInvoiceManager.Invoice invoice);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=invoiceManager&met" +
            "hod=getFinvoices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmInvoiceManager.FinvoiceWrap))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmInvoiceManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmInvoiceManager.InventoryRow))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getFinvoicesReturn")]
        CrmInvoiceManager.FinvoiceWrap[] getFinvoices(CrmIntegrationWebserviceSession session, string id_or_date);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=invoiceManager&met" +
            "hod=getInvoices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmInvoiceManager.FinvoiceWrap))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmInvoiceManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmInvoiceManager.InventoryRow))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getInvoicesReturn")]
        CrmInvoiceManager.Invoice[] getInvoices(CrmIntegrationWebserviceSession session, CrmInvoiceManager.InvoiceSearchCriteria searchCriteria);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=invoiceManager&met" +
            "hod=updateInvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmInvoiceManager.FinvoiceWrap))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmInvoiceManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmInvoiceManager.InventoryRow))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="updateInvoiceReturn")]
        CrmInvoiceManager.Invoice updateInvoice(CrmIntegrationWebserviceSession session, CrmInvoiceManager.Invoice invoice);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=invoiceManager&met" +
            "hod=updateInvoiceCustomFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmInvoiceManager.FinvoiceWrap))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmInvoiceManager.CustomField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CrmInvoiceManager.InventoryRow))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="updateInvoiceCustomFieldsReturn")]
        CrmInvoiceManager.CustomField[] updateInvoiceCustomFields(CrmIntegrationWebserviceSession session, int invoice_id, CrmInvoiceManager.CustomField[] fields);
    }
}
