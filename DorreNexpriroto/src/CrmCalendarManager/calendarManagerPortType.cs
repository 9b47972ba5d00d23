using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace DorreNex.priroto.CrmCalendarManager {
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[ServiceContractAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice",
							  ConfigurationName="CrmCalendarManager.calendarManagerPortType")]
	public interface calendarManagerPortType
	{
		
		[OperationContractAttribute(Action="http://crm-local.example/CrmIntegrationWebservice/service.php?class=calendarManager&method=createCalendarItem", ReplyAction="*")]
		[XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
		[ServiceKnownTypeAttribute(typeof(CalendarCustomField))]
		[return: MessageParameterAttribute(Name="createCalendarItemReturn")]
		DorreNex.priroto.CrmCalendarManager.CalendarItem createCalendarItem(DorreNex.priroto.CrmCalendarManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmCalendarManager.CalendarItem calendarItem);
		
		[OperationContractAttribute(Action="http://crm-local.example/CrmIntegrationWebservice/service.php?class=calendarManager&method=deleteCalendarItem", ReplyAction="*")]
		[XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
		[ServiceKnownTypeAttribute(typeof(CalendarCustomField))]
		[return: MessageParameterAttribute(Name="deleteCalendarItemReturn")]
		bool deleteCalendarItem(DorreNex.priroto.CrmCalendarManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmCalendarManager.CalendarItem calendarItem);
		
		[OperationContractAttribute(Action="http://crm-local.example/CrmIntegrationWebservice/service.php?class=calendarManager&method=getCalendarItem", ReplyAction="*")]
		[XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
		[ServiceKnownTypeAttribute(typeof(CalendarCustomField))]
		[return: MessageParameterAttribute(Name="getCalendarItemReturn")]
		DorreNex.priroto.CrmCalendarManager.CalendarItem getCalendarItem(DorreNex.priroto.CrmCalendarManager.CrmIntegrationWebserviceSession session, int id) ;
		
		[OperationContractAttribute(Action="http://crm-local.example/CrmIntegrationWebservice/service.php?class=calendarManager&method=getUserCalendarItems", ReplyAction="*")]
		[XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
		[ServiceKnownTypeAttribute(typeof(CalendarCustomField))]
		[return: MessageParameterAttribute(Name="getUserCalendarItemsReturn")]
		DorreNex.priroto.CrmCalendarManager.CalendarItem[] getUserCalendarItems(DorreNex.priroto.CrmCalendarManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmCalendarManager.AuthenticatedCrmUser user);
		
		[OperationContractAttribute(Action="http://crm-local.example/CrmIntegrationWebservice/service.php?class=calendarManager&method=getUserCalendarItemsRange", ReplyAction="*")]
		[XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
		[ServiceKnownTypeAttribute(typeof(CalendarCustomField))]
		[return: MessageParameterAttribute(Name="getUserCalendarItemsRangeReturn")]
		DorreNex.priroto.CrmCalendarManager.CalendarItem[] getUserCalendarItemsRange(DorreNex.priroto.CrmCalendarManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmCalendarManager.AuthenticatedCrmUser user, string start, string end);
		
		[OperationContractAttribute(Action="http://crm-local.example/CrmIntegrationWebservice/service.php?class=calendarManager&method=getUserTaskItems", ReplyAction="*")]
		[XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
		[ServiceKnownTypeAttribute(typeof(CalendarCustomField))]
		[return: MessageParameterAttribute(Name="getUserTaskItemsReturn")]
		DorreNex.priroto.CrmCalendarManager.CalendarItem[] getUserTaskItems(DorreNex.priroto.CrmCalendarManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmCalendarManager.AuthenticatedCrmUser user);
		
		[OperationContractAttribute(Action="http://crm-local.example/CrmIntegrationWebservice/service.php?class=calendarManager&method=updateCalendarItem", ReplyAction="*")]
		[XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
		[ServiceKnownTypeAttribute(typeof(CalendarCustomField))]
		[return: MessageParameterAttribute(Name="updateCalendarItemReturn")]
		DorreNex.priroto.CrmCalendarManager.CalendarItem updateCalendarItem(DorreNex.priroto.CrmCalendarManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmCalendarManager.CalendarItem calendarItem);
		
	}
	
}
