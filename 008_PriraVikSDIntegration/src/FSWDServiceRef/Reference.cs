namespace PriraVik.SD.Integration.FSWDServiceRef {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class IntegrationClient : System.ServiceModel.DuplexClientBase<PriraVik.SD.Integration.FSWDServiceRef.IIntegration>, PriraVik.SD.Integration.FSWDServiceRef.IIntegration {
        
        public IntegrationClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }
        
        public IntegrationClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName) : 
                base(callbackInstance, endpointConfigurationName) {
        }
        
        public IntegrationClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public IntegrationClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public IntegrationClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        public void SetServer(PriraVik.SD.Entities.MDMServer server) {
            base.Channel.SetServer(server);
        }
        
        public PriraVik.SD.Entities.MDMServer GetServer() {
            return base.Channel.GetServer();
        }
        
        public void SetConnectionInformation(PriraVik.SD.Entities.ConnectionInformation connectionInfo) {
            base.Channel.SetConnectionInformation(connectionInfo);
        }
        
        public PriraVik.SD.Entities.ConnectionInformation getConnectionInformationFromApplication() {
            return base.Channel.getConnectionInformationFromApplication();
        }
        
        public PriraVik.SD.Entities.ChannelResponse ExecuteAChannelByName(string channel, bool canWait, string[] args) {
            return base.Channel.ExecuteAChannelByName(channel, canWait, args);
        }
        
        public PriraVik.SD.Entities.ChannelResponse ExecuteAChannelWithDictionary(string channel, bool canWait, System.Collections.Generic.Dictionary<string, string> args) {
            return base.Channel.ExecuteAChannelWithDictionary(channel, canWait, args);
        }
        
        public PriraVik.SD.Entities.MaintWindow[] GetMaintWindows() {
            return base.Channel.GetMaintWindows();
        }
        
        public PriraVik.SD.Entities.ChannelResponse AddMaintWindow(PriraVik.SD.Entities.MaintWindow window) {
            return base.Channel.AddMaintWindow(window);
        }
        
        public PriraVik.SD.Entities.ChannelResponse RemoveMaintWindow(PriraVik.SD.Entities.MaintWindow window) {
            return base.Channel.RemoveMaintWindow(window);
        }
        
        public PriraVik.SD.Entities.ChannelResponse ClearWindows() {
            return base.Channel.ClearWindows();
        }
        
        public void SetDialerLocation(string dialer, string hangup) {
            base.Channel.SetDialerLocation(dialer, hangup);
        }
        
        public void SetServiceName() {
            base.Channel.SetServiceName();
        }
        
        public void SetAddRemoveName() {
            base.Channel.SetAddRemoveName();
        }
        
        public PriraVik.SD.Entities.ApplicationInformation GetApplicationInformation() {
            return base.Channel.GetApplicationInformation();
        }
        
        public void CancelComm() {
            base.Channel.CancelComm();
        }
        
        public bool get_IsUsingProxy() {
            return base.Channel.get_IsUsingProxy();
        }
        
        public void set_IsUsingProxy(bool value) {
            base.Channel.set_IsUsingProxy(value);
        }
        
        public bool get_ImpersonateUser() {
            return base.Channel.get_ImpersonateUser();
        }
        
        public void set_ImpersonateUser(bool value) {
            base.Channel.set_ImpersonateUser(value);
        }
        
        public string get_ProxyAddress() {
            return base.Channel.get_ProxyAddress();
        }
        
        public void set_ProxyAddress(string value) {
            base.Channel.set_ProxyAddress(value);
        }
        
        public string get_ProxyPort() {
            return base.Channel.get_ProxyPort();
        }
        
        public void set_ProxyPort(string value) {
            base.Channel.set_ProxyPort(value);
        }
        
        public string get_Username() {
            return base.Channel.get_Username();
        }
        
        public void set_Username(string value) {
            base.Channel.set_Username(value);
        }
        
        public void set_Password(string value) {
            base.Channel.set_Password(value);
        }
        
        public bool get_IsDialUp() {
            return base.Channel.get_IsDialUp();
        }
        
        public void set_IsDialUp(bool value) {
            base.Channel.set_IsDialUp(value);
        }
        
        public string get_Domain() {
            return base.Channel.get_Domain();
        }
        
        public string get_DialExe() {
            return base.Channel.get_DialExe();
        }
        
        public void set_DialExe(string value) {
            base.Channel.set_DialExe(value);
        }
        
        public string get_HangupExe() {
            return base.Channel.get_HangupExe();
        }
        
        public void set_HangupExe(string value) {
            base.Channel.set_HangupExe(value);
        }
        
        public string get_ClientGUID() {
            return base.Channel.get_ClientGUID();
        }
        
        public string get_AgentVersion() {
            return base.Channel.get_AgentVersion();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="FSWDServiceRef.IIntegration", CallbackContract=typeof(PriraVik.SD.Integration.FSWDServiceRef.IIntegrationCallback))]
    public interface IIntegration {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/SetServer", ReplyAction="http://tempuri.org/IIntegration/SetServerResponse")]
        void SetServer(PriraVik.SD.Entities.MDMServer server);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/GetServer", ReplyAction="http://tempuri.org/IIntegration/GetServerResponse")]
        PriraVik.SD.Entities.MDMServer GetServer();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/SetConnectionInformation", ReplyAction="http://tempuri.org/IIntegration/SetConnectionInformationResponse")]
        void SetConnectionInformation(PriraVik.SD.Entities.ConnectionInformation connectionInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/getConnectionInformationFromApplication", ReplyAction="http://tempuri.org/IIntegration/getConnectionInformationFromApplicationRespons" +
            "e")]
        PriraVik.SD.Entities.ConnectionInformation getConnectionInformationFromApplication();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/ExecuteAChannelByName", ReplyAction="http://tempuri.org/IIntegration/ExecuteAChannelByNameResponse")]
        PriraVik.SD.Entities.ChannelResponse ExecuteAChannelByName(string channel, bool canWait, string[] args);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/ExecuteAChannelWithDictionary", ReplyAction="http://tempuri.org/IIntegration/ExecuteAChannelWithDictionaryResponse")]
        PriraVik.SD.Entities.ChannelResponse ExecuteAChannelWithDictionary(string channel, bool canWait, System.Collections.Generic.Dictionary<string, string> args);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/GetMaintWindows", ReplyAction="http://tempuri.org/IIntegration/GetMaintWindowsResponse")]
        PriraVik.SD.Entities.MaintWindow[] GetMaintWindows();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/AddMaintWindow", ReplyAction="http://tempuri.org/IIntegration/AddMaintWindowResponse")]
        PriraVik.SD.Entities.ChannelResponse AddMaintWindow(PriraVik.SD.Entities.MaintWindow window);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/RemoveMaintWindow", ReplyAction="http://tempuri.org/IIntegration/RemoveMaintWindowResponse")]
        PriraVik.SD.Entities.ChannelResponse RemoveMaintWindow(PriraVik.SD.Entities.MaintWindow window);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/ClearWindows", ReplyAction="http://tempuri.org/IIntegration/ClearWindowsResponse")]
        PriraVik.SD.Entities.ChannelResponse ClearWindows();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/SetDialerLocation", ReplyAction="http://tempuri.org/IIntegration/SetDialerLocationResponse")]
        void SetDialerLocation(string dialer, string hangup);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/SetServiceName", ReplyAction="http://tempuri.org/IIntegration/SetServiceNameResponse")]
        void SetServiceName();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/SetAddRemoveName", ReplyAction="http://tempuri.org/IIntegration/SetAddRemoveNameResponse")]
        void SetAddRemoveName();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/GetApplicationInformation", ReplyAction="http://tempuri.org/IIntegration/GetApplicationInformationResponse")]
        PriraVik.SD.Entities.ApplicationInformation GetApplicationInformation();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/CancelComm", ReplyAction="http://tempuri.org/IIntegration/CancelCommResponse")]
        void CancelComm();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/get_IsUsingProxy", ReplyAction="http://tempuri.org/IIntegration/get_IsUsingProxyResponse")]
        bool get_IsUsingProxy();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/set_IsUsingProxy", ReplyAction="http://tempuri.org/IIntegration/set_IsUsingProxyResponse")]
        void set_IsUsingProxy(bool value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/get_ImpersonateUser", ReplyAction="http://tempuri.org/IIntegration/get_ImpersonateUserResponse")]
        bool get_ImpersonateUser();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/set_ImpersonateUser", ReplyAction="http://tempuri.org/IIntegration/set_ImpersonateUserResponse")]
        void set_ImpersonateUser(bool value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/get_ProxyAddress", ReplyAction="http://tempuri.org/IIntegration/get_ProxyAddressResponse")]
        string get_ProxyAddress();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/set_ProxyAddress", ReplyAction="http://tempuri.org/IIntegration/set_ProxyAddressResponse")]
        void set_ProxyAddress(string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/get_ProxyPort", ReplyAction="http://tempuri.org/IIntegration/get_ProxyPortResponse")]
        string get_ProxyPort();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/set_ProxyPort", ReplyAction="http://tempuri.org/IIntegration/set_ProxyPortResponse")]
        void set_ProxyPort(string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/get_Username", ReplyAction="http://tempuri.org/IIntegration/get_UsernameResponse")]
        string get_Username();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/set_Username", ReplyAction="http://tempuri.org/IIntegration/set_UsernameResponse")]
        void set_Username(string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/set_Password", ReplyAction="http://tempuri.org/IIntegration/set_PasswordResponse")]
        void set_Password(string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/get_IsDialUp", ReplyAction="http://tempuri.org/IIntegration/get_IsDialUpResponse")]
        bool get_IsDialUp();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/set_IsDialUp", ReplyAction="http://tempuri.org/IIntegration/set_IsDialUpResponse")]
        void set_IsDialUp(bool value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/get_Domain", ReplyAction="http://tempuri.org/IIntegration/get_DomainResponse")]
        string get_Domain();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/get_DialExe", ReplyAction="http://tempuri.org/IIntegration/get_DialExeResponse")]
        string get_DialExe();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/set_DialExe", ReplyAction="http://tempuri.org/IIntegration/set_DialExeResponse")]
        void set_DialExe(string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/get_HangupExe", ReplyAction="http://tempuri.org/IIntegration/get_HangupExeResponse")]
        string get_HangupExe();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/set_HangupExe", ReplyAction="http://tempuri.org/IIntegration/set_HangupExeResponse")]
        void set_HangupExe(string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/get_ClientGUID", ReplyAction="http://tempuri.org/IIntegration/get_ClientGUIDResponse")]
        string get_ClientGUID();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/get_AgentVersion", ReplyAction="http://tempuri.org/IIntegration/get_AgentVersionResponse")]
        string get_AgentVersion();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IIntegrationCallback {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/OnMessageCallback", ReplyAction="http://tempuri.org/IIntegration/OnMessageCallbackResponse")]
        void OnMessageCallback(string message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/OnProgressCallBack", ReplyAction="http://tempuri.org/IIntegration/OnProgressCallBackResponse")]
        void OnProgressCallBack(int percentage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/OnSentUpgradeNoticeCallBack", ReplyAction="http://tempuri.org/IIntegration/OnSentUpgradeNoticeCallBackResponse")]
        void OnSentUpgradeNoticeCallBack(string message);
    }
}
