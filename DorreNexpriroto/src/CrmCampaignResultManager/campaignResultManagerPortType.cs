using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace DorreNex.priroto.CrmCampaignResultManager {
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[ServiceContractAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice",
							  ConfigurationName="CrmCampaignResultManager.campaignResultManagerPortType")]
	public interface campaignResultManagerPortType
	{
		
		[OperationContractAttribute(Action="http://crm-local.example/CrmIntegrationWebservice/service.php?class=campaignResultManager&method=getCampaignResultFields", ReplyAction="*")]
		[XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
		[ServiceKnownTypeAttribute(typeof(CustomField))]
		[return: MessageParameterAttribute(Name="getCampaignResultFieldsReturn")]
		DorreNex.priroto.CrmCampaignResultManager.CustomField[] getCampaignResultFields(DorreNex.priroto.CrmCampaignResultManager.CrmIntegrationWebserviceSession session);
		
		[OperationContractAttribute(Action="http://crm-local.example/CrmIntegrationWebservice/service.php?class=campaignResultManager&method=updateCampaignResult", ReplyAction="*")]
		[XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
		[ServiceKnownTypeAttribute(typeof(CustomField))]
		[return: MessageParameterAttribute(Name="updateCampaignResultReturn")]
		bool updateCampaignResult(DorreNex.priroto.CrmCampaignResultManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmCampaignResultManager.Campaign campaign, DorreNex.priroto.CrmCampaignResultManager.Contact contact, DorreNex.priroto.CrmCampaignResultManager.CampaignResult result, DorreNex.priroto.CrmCampaignResultManager.CustomField[] fields);
	}
}
