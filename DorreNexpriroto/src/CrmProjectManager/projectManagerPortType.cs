// ReSharper disable once MissingXmlDoc

namespace DorreNex.priroto.CrmProjectManager
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContract(Namespace="https://dorrenex.fi/CrmIntegrationWebservice", ConfigurationName="CrmProjectManager.projectManagerPortType")]
    public interface projectManagerPortType
    {
		
        [return: System.ServiceModel.MessageParameter(Name="createProjectReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=projectManager&method=createProject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectExpense))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectCustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectExternalExpense))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectStaff))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectRow))]
        Project createProject(CrmIntegrationWebserviceSession session, Project project);
		
        [return: System.ServiceModel.MessageParameter(Name="getOpenProjectExternalExpensesReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=projectManager&method=getOpenProjectExternalExpenses", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectExpense))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectCustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectExternalExpense))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectStaff))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectRow))]
        ProjectExternalExpense[] getOpenProjectExternalExpenses(CrmIntegrationWebserviceSession session);
		
        [return: System.ServiceModel.MessageParameter(Name="getProjectReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=projectManager&method=getProject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectExpense))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectCustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectExternalExpense))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectStaff))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectRow))]
        Project getProject(CrmIntegrationWebserviceSession session, int project_id);
		
        [return: System.ServiceModel.MessageParameter(Name="getProjectCustomFieldsReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=projectManager&method=getProjectCustomFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectExpense))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectCustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectExternalExpense))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectStaff))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectRow))]
        ProjectCustomField[] getProjectCustomFields(CrmIntegrationWebserviceSession session, Project project);
		
        [return: System.ServiceModel.MessageParameter(Name="getProjectExpensesReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=projectManager&method=getProjectExpenses", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectExpense))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectCustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectExternalExpense))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectStaff))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectRow))]
        ProjectExpense[] getProjectExpenses(CrmIntegrationWebserviceSession session, Project project);
		
        [return: System.ServiceModel.MessageParameter(Name="getProjectExternalExpensesReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=projectManager&method=getProjectExternalExpenses", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectExpense))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectCustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectExternalExpense))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectStaff))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectRow))]
        ProjectExternalExpense[] getProjectExternalExpenses(CrmIntegrationWebserviceSession session, int project_id);
		
        [return: System.ServiceModel.MessageParameter(Name="getProjectsReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=projectManager&method=getProjects", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectExpense))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectCustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectExternalExpense))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectStaff))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectRow))]
        Project[] getProjects(CrmIntegrationWebserviceSession session);
		
        [return: System.ServiceModel.MessageParameter(Name="updateProjectReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=projectManager&method=updateProject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectExpense))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectCustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectExternalExpense))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectStaff))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectRow))]
        Project updateProject(CrmIntegrationWebserviceSession session, Project project);
		
        [return: System.ServiceModel.MessageParameter(Name="updateProjectCustomFieldsReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=projectManager&method=updateProjectCustomFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectExpense))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectCustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectExternalExpense))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectStaff))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectRow))]
        ProjectCustomField[] updateProjectCustomFields(CrmIntegrationWebserviceSession session, int project_id, ProjectCustomField[] custom_fields);
		
        [return: System.ServiceModel.MessageParameter(Name="updateProjectExpensesReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=projectManager&method=updateProjectExpenses", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectExpense))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectCustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectExternalExpense))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectStaff))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectRow))]
        ProjectExpense[] updateProjectExpenses(CrmIntegrationWebserviceSession session, ProjectExpense[] expenses);
		
        [return: System.ServiceModel.MessageParameter(Name="updateProjectExternalExpensesReturn")]
        [System.ServiceModel.OperationContract(Action="http://crm-local/CrmIntegrationWebservice/service.php?class=projectManager&method=updateProjectExternalExpenses", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectExpense))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectCustomField))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectExternalExpense))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectStaff))]
        [System.ServiceModel.ServiceKnownType(typeof(ProjectRow))]
        bool updateProjectExternalExpenses(CrmIntegrationWebserviceSession session, ProjectExternalExpense[] expenses);
    }
}
