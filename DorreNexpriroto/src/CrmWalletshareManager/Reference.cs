namespace DorreNex.priroto.CrmWalletshareManager {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dorrenex.example/CrmIntegrationWebservice", ConfigurationName="CrmWalletshareManager.walletshareManagerPortType")]
    public interface walletshareManagerPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://integration-test.service-host.example/CrmIntegrationWebservice/service.php?class=walletshareManager&method=addWalletShareRowToAccount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DorreNex.priroto.CrmWalletshareManager.WalletShareRow))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="addWalletShareRowToAccountReturn")]
        int addWalletShareRowToAccount(DorreNex.priroto.CrmWalletshareManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmWalletshareManager.WalletShareRow walletShareRow);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class walletshareManagerPortTypeClient : System.ServiceModel.ClientBase<walletshareManagerPortType>, walletshareManagerPortType {
        
        public walletshareManagerPortTypeClient() {
        }
        
        public walletshareManagerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int addWalletShareRowToAccount(DorreNex.priroto.CrmWalletshareManager.CrmIntegrationWebserviceSession session, DorreNex.priroto.CrmWalletshareManager.WalletShareRow walletShareRow) {
            return base.Channel.addWalletShareRowToAccount(session, walletShareRow);
        }
    }
}
