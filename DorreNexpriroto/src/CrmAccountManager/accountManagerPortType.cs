using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace DorreNex.priroto.CrmAccountManager {
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[ServiceContractAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice",
							  ConfigurationName="CrmAccountManager.accountManagerPortType")]
	public interface accountManagerPortType
	{
		
		[OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=accountManager&method=createAccount", ReplyAction="*")]
		[XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
		[ServiceKnownTypeAttribute(typeof(AccountCustomField))]
		[ServiceKnownTypeAttribute(typeof(AccountSearchResult))]
		[return: MessageParameterAttribute(Name="createAccountReturn")]
		DorreNex.priroto.CrmAccountManager.Account createAccount(DorreNex.priroto.CrmAccountManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmAccountManager.Account account) ;
		
		[OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=accountManager&method=searchAccounts", ReplyAction="*")]
		[XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
		[ServiceKnownTypeAttribute(typeof(AccountCustomField))]
		[ServiceKnownTypeAttribute(typeof(AccountSearchResult))]
		[return: MessageParameterAttribute(Name="searchAccountsReturn")]
		DorreNex.priroto.CrmAccountManager.AccountSearchResult[] searchAccounts(DorreNex.priroto.CrmAccountManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmAccountManager.AccountSearchCriteria accountSearchCriteria);
		
		[OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=accountManager&method=updateAccount", ReplyAction="*")]
		[XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
		[ServiceKnownTypeAttribute(typeof(AccountCustomField))]
		[ServiceKnownTypeAttribute(typeof(AccountSearchResult))]
		[return: MessageParameterAttribute(Name="updateAccountReturn")]
		DorreNex.priroto.CrmAccountManager.Account updateAccount(DorreNex.priroto.CrmAccountManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmAccountManager.Account account);
		
		[OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=accountManager&method=updateAccountBillingOverdueBalance", ReplyAction="*")]
		[XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
		[ServiceKnownTypeAttribute(typeof(AccountCustomField))]
		[ServiceKnownTypeAttribute(typeof(AccountSearchResult))]
		[return: MessageParameterAttribute(Name="updateAccountBillingOverdueBalanceReturn")]
		bool updateAccountBillingOverdueBalance(DorreNex.priroto.CrmAccountManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmAccountManager.Account account, DorreNex.priroto.CrmAccountManager.AccountBillingOverdueInfo overdue_info);
		
		[OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=accountManager&method=updateAccountCustomFields", ReplyAction="*")]
		[XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
		[ServiceKnownTypeAttribute(typeof(AccountCustomField))]
		[ServiceKnownTypeAttribute(typeof(AccountSearchResult))]
		[return: MessageParameterAttribute(Name="updateAccountCustomFieldsReturn")]
		DorreNex.priroto.CrmAccountManager.AccountCustomField[] updateAccountCustomFields(DorreNex.priroto.CrmAccountManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmAccountManager.Account account, DorreNex.priroto.CrmAccountManager.AccountCustomField[] fields);
		
		[OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=accountManager&method=updateAccountFinancialInfo", ReplyAction="*")]
		[XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
		[ServiceKnownTypeAttribute(typeof(AccountCustomField))]
		[ServiceKnownTypeAttribute(typeof(AccountSearchResult))]
		[return: MessageParameterAttribute(Name="updateAccountFinancialInfoReturn")]
		bool updateAccountFinancialInfo(DorreNex.priroto.CrmAccountManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmAccountManager.Account account, string type, int year, int month, float amount);

	}
}
