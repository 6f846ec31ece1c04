// Stand-in for the software-distribution contract assembly PriraVik.SD.Interfaces, which is not in
// the tree: the agent's WCF contract IIntegration (the server form of the FSWDServiceRef proxy) with
// its callback contract, and the plug-in interfaces of the application, logging and publishing.
namespace PriraVik.SD.Interfaces
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using PriraVik.SD.Entities;

    /// <summary>
    /// Duplex contract: the service can call the connected client back through
    /// IIntegrationCallback, so it needs a binding that supports callbacks.
    /// </summary>
    [ServiceContract(CallbackContract = typeof(IIntegrationCallback))]
    public interface IIntegration
    {
        [OperationContract]
        void SetServer(MDMServer server);

        [OperationContract]
        MDMServer GetServer();

        [OperationContract]
        void SetConnectionInformation(ConnectionInformation connectionInfo);

        [OperationContract]
        ConnectionInformation getConnectionInformationFromApplication();

        /// <summary>
        /// Runs a named channel with positional string arguments; canWait is handed through with
        /// the request.
        /// </summary>
        [OperationContract]
        ChannelResponse ExecuteAChannelByName(string channel, bool canWait, string[] args);

        /// <summary>
        /// Same request as ExecuteAChannelByName, but the channel arguments are passed as
        /// name/value pairs.
        /// </summary>
        [OperationContract]
        ChannelResponse ExecuteAChannelWithDictionary(string channel, bool canWait, Dictionary<string, string> args);

        [OperationContract]
        List<MaintWindow> GetMaintWindows();

        [OperationContract]
        ChannelResponse AddMaintWindow(MaintWindow window);

        [OperationContract]
        ChannelResponse RemoveMaintWindow(MaintWindow window);

        [OperationContract]
        ChannelResponse ClearWindows();

        [OperationContract]
        void SetDialerLocation(string dialer, string hangup);

        [OperationContract]
        void SetServiceName();

        [OperationContract]
        void SetAddRemoveName();

        [OperationContract]
        ApplicationInformation GetApplicationInformation();

        [OperationContract]
        void CancelComm();

        /// <summary>
        /// Each accessor carries its own OperationContract, so WCF exposes the getter and the
        /// setter of every property below as separate operations.
        /// </summary>
        bool IsUsingProxy { [OperationContract] get; [OperationContract] set; }

        bool ImpersonateUser { [OperationContract] get; [OperationContract] set; }

        string ProxyAddress { [OperationContract] get; [OperationContract] set; }

        string ProxyPort { [OperationContract] get; [OperationContract] set; }

        string Username { [OperationContract] get; [OperationContract] set; }

        /// <summary>
        /// Write-only: a client can send a password, but no operation reads it back.
        /// </summary>
        string Password { [OperationContract] set; }

        bool IsDialUp { [OperationContract] get; [OperationContract] set; }

        /// <summary>
        /// Get-only, like ClientGUID and AgentVersion below: clients can read these values but have
        /// no operation to change them.
        /// </summary>
        string Domain { [OperationContract] get; }

        string DialExe { [OperationContract] get; [OperationContract] set; }

        string HangupExe { [OperationContract] get; [OperationContract] set; }

        string ClientGUID { [OperationContract] get; }

        string AgentVersion { [OperationContract] get; }
    }

    /// <summary>
    /// Calls the service makes on the client for the current session: text messages, a progress
    /// percentage and upgrade notices.
    /// </summary>
    public interface IIntegrationCallback
    {
        [OperationContract]
        void OnMessageCallback(string message);

        [OperationContract]
        void OnProgressCallBack(int percentage);

        [OperationContract]
        void OnSentUpgradeNoticeCallBack(string message);
    }

    /// <summary>
    /// Application plug-in that reports where the software lives and which master meter and version
    /// it has; no WCF attributes, so it is not part of the service contract.
    /// </summary>
    public interface IAppInterface
    {
        string GetSoftwareApplication();

        string GetBinLocation();

        string GetDataLocation();

        string GetMasterMeter();

        string GetSoftwareVersion();
    }

    public interface ILogging
    {
        /// <summary>
        /// Logging plug-in that takes one LogItem per call.
        /// </summary>
        void LogMessage(LogItem li);
    }

    public interface IPublishing
    {
        /// <summary>
        /// Publishing plug-in that passes a progress percentage on.
        /// </summary>
        void PublishPercentage(int percentage);
    }
}
