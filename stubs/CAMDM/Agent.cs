// Stand-in for the CAMDM client agent's IIntegration service: it keeps the maintenance windows, the
// server and connection settings and the proxy/dial-up settings in memory, and runs a channel as a
// logged job (a log file in the data folder) that reports messages and progress through the callback.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using Microsoft.Win32;
using PriraVik.SD.Entities;
using PriraVik.SD.Interfaces;

namespace CAMDM
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class Agent : IIntegration
    {
        readonly object sync = new object();
        readonly string dataFolder;
        readonly List<MaintWindow> windows = new List<MaintWindow>();
        MDMServer server;
        ConnectionInformation connection;
        volatile bool cancelled;

        public Agent(string dataFolder)
        {
            this.dataFolder = dataFolder;
        }

        public void SetServer(MDMServer server)
        {
            lock (sync) this.server = server;
        }

        public MDMServer GetServer()
        {
            lock (sync) return server ?? new MDMServer();
        }

        public void SetConnectionInformation(ConnectionInformation connectionInfo)
        {
            lock (sync)
            {
                connection = connectionInfo;
                if (connectionInfo != null && connectionInfo.Server != null)
                    server = connectionInfo.Server;
            }
        }

        public ConnectionInformation getConnectionInformationFromApplication()
        {
            lock (sync) return connection ?? new ConnectionInformation { Server = server };
        }

        public ChannelResponse ExecuteAChannelByName(string channel, bool canWait, string[] args)
        {
            return Execute(channel, canWait, args ?? new string[0]);
        }

        public ChannelResponse ExecuteAChannelWithDictionary(string channel, bool canWait, Dictionary<string, string> args)
        {
            return Execute(channel, canWait, (args ?? new Dictionary<string, string>()).Select(a => a.Key + "=" + a.Value).ToArray());
        }

        ChannelResponse Execute(string channel, bool canWait, string[] args)
        {
            MDMServer from = GetServer();
            if (string.IsNullOrEmpty(channel) || string.IsNullOrEmpty(from.Address))
                return Error(string.IsNullOrEmpty(channel) ? "ERROR_NO_CHANNEL" : "ERROR_NO_SERVER");

            IIntegrationCallback callback = OperationContext.Current.GetCallbackChannel<IIntegrationCallback>();
            cancelled = false;
            if (!canWait)
            {
                new Thread(() => RunJob(channel, args, from, callback)) { IsBackground = true }.Start();
                return new ChannelResponse { Response = "STARTED" };
            }
            return RunJob(channel, args, from, callback);
        }

        // The job's steps are the channel's arguments; each step is logged and reported.
        ChannelResponse RunJob(string channel, string[] args, MDMServer from, IIntegrationCallback callback)
        {
            string log = Path.Combine(dataFolder, channel + ".log");
            List<string> steps = new List<string> { "Connecting to " + from.Address + " for channel " + channel };
            steps.AddRange(args.Select(a => "Channel " + channel + ": " + a));
            for (int i = 0; i < steps.Count; i++)
            {
                if (cancelled)
                {
                    Report(log, callback, "Channel " + channel + " cancelled", -1);
                    return Error("CANCELLED");
                }
                Report(log, callback, steps[i], i * 100 / steps.Count);
            }
            Report(log, callback, "Channel " + channel + " completed", 100);
            return new ChannelResponse { Response = "COMPLETED" };
        }

        void Report(string log, IIntegrationCallback callback, string message, int percent)
        {
            File.AppendAllText(log, DateTime.Now.ToString("s") + " " + message + Environment.NewLine);
            try
            {
                callback.OnMessageCallback(message);
                if (percent >= 0)
                    callback.OnProgressCallBack(percent);
            }
            catch (Exception)
            {
                // The caller has gone (IntegrationLib closes its proxy once a call returns); the job goes on.
            }
        }

        static ChannelResponse Error(string text)
        {
            return new ChannelResponse { ErrorCode = 1, severity = ChannelResponseSeverity.Error, Response = text, ReturnErrorCode = ChannelErrorCode.ApplicationError };
        }

        public List<MaintWindow> GetMaintWindows()
        {
            lock (sync) return new List<MaintWindow>(windows);
        }

        public ChannelResponse AddMaintWindow(MaintWindow window)
        {
            lock (sync)
            {
                if (window == null || windows.Any(w => Same(w, window)))
                    return Error("ERROR_WINDOW_ADD_FAILED");
                windows.Add(window);
                return new ChannelResponse { Response = "WINDOW_ADDED" };
            }
        }

        public ChannelResponse RemoveMaintWindow(MaintWindow window)
        {
            lock (sync)
            {
                if (window == null || windows.RemoveAll(w => Same(w, window)) == 0)
                    return Error("ERROR_WINDOW_REMOVE_FAILED");
                return new ChannelResponse { Response = "WINDOW_REMOVED" };
            }
        }

        public ChannelResponse ClearWindows()
        {
            lock (sync) windows.Clear();
            return new ChannelResponse { Response = "WINDOWS_CLEARED" };
        }

        static bool Same(MaintWindow a, MaintWindow b)
        {
            return a.TheWindowType == b.TheWindowType && a.Recurrence == b.Recurrence
                && a.Sunday == b.Sunday && a.Monday == b.Monday && a.Tuesday == b.Tuesday && a.Wednesday == b.Wednesday
                && a.Thursday == b.Thursday && a.Friday == b.Friday && a.Saturday == b.Saturday
                && Same(a.Validity, b.Validity)
                && (a.ScheduleTimes ?? new List<Schedule>()).Count == (b.ScheduleTimes ?? new List<Schedule>()).Count
                && (a.ScheduleTimes ?? new List<Schedule>()).Zip(b.ScheduleTimes ?? new List<Schedule>(), Same).All(x => x);
        }

        static bool Same(Schedule a, Schedule b)
        {
            if (a == null || b == null)
                return a == b;
            return a.StartTime.ToUniversalTime() == b.StartTime.ToUniversalTime() && a.EndTime.ToUniversalTime() == b.EndTime.ToUniversalTime();
        }

        public void SetDialerLocation(string dialer, string hangup)
        {
            DialExe = dialer;
            HangupExe = hangup;
        }

        // IntegrationLib renames the services and the uninstall entry itself; the stand-in has nothing to rename.
        public void SetServiceName() { }

        public void SetAddRemoveName() { }

        public ApplicationInformation GetApplicationInformation()
        {
            return new ApplicationInformation
            {
                Application = "CAMDM",
                BinLocation = AppDomain.CurrentDomain.BaseDirectory,
                DataLocation = dataFolder,
                MasterMeter = string.Empty,
                SoftwareVersion = AgentVersion
            };
        }

        public void CancelComm()
        {
            cancelled = true;
        }

        public bool IsUsingProxy { get; set; }

        public bool ImpersonateUser { get; set; }

        public string ProxyAddress { get; set; }

        public string ProxyPort { get; set; }

        public string Username { get; set; }

        public string Password { private get; set; }

        public bool IsDialUp { get; set; }

        public string Domain
        {
            get { return Environment.UserDomainName; }
        }

        public string DialExe { get; set; }

        public string HangupExe { get; set; }

        // The client id is made once and kept under the client's registry key.
        public string ClientGUID
        {
            get
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Program.ClientKey))
                {
                    if (key.GetValue("ClientGUID") == null)
                        key.SetValue("ClientGUID", Guid.NewGuid().ToString());
                    return (string)key.GetValue("ClientGUID");
                }
            }
        }

        public string AgentVersion
        {
            get { return typeof(Agent).Assembly.GetName().Version.ToString(); }
        }
    }
}
