using System;
using System.Collections.Generic;
using System.Threading;
using System.ServiceProcess;
using System.ServiceModel;
using PriraVik.SD.Entities;
using PriraVik.SD.Interfaces;
using PriraVik.SD.Integration.FSWDServiceRef;

using System.Diagnostics;
using PriraVik.SD.Integration.Properties;

namespace PriraVik.SD.Integration
{
    ///<summary>
    /// Provides access to methods used by external applications for the purposes of starting the common agent,
    /// executing channels and getting or setting agent information.
    ///</summary>
    public class IntegrationLib : PriraVik.SD.Interfaces.IIntegration 
    {
        #region Events
        /// <summary>
        /// Event that callback to a local method to receive network channel listing
        /// </summary>
        private EventHandler<ChannelEventArgs> _ChannelListCompleted;
        /// <summary>
        /// The add accessor subscribes without a lock. It reads the current delegate, builds a
        /// combined one, and swaps it in only if the field still holds the value it read. If
        /// another thread changed the field in between, CompareExchange returns that newer value,
        /// the loop sees it differs from wasValue, and it retries from there. A concurrent
        /// subscription is therefore never lost.
        /// </summary>
        public event EventHandler<ChannelEventArgs> ChannelListCompleted
        {
            add
            {
                EventHandler<ChannelEventArgs> handler = _ChannelListCompleted;
                EventHandler<ChannelEventArgs> wasValue;
                do
                {
                    wasValue = handler;
                    EventHandler<ChannelEventArgs> newHandler = (EventHandler<ChannelEventArgs>)Delegate.Combine(wasValue, value);
                    // CompareExchange writes newHandler only when _ChannelListCompleted still
                    // equals wasValue, and it always returns the value that was there before the
                    // call.
                    handler = Interlocked.CompareExchange(ref _ChannelListCompleted, newHandler, wasValue);
                } while (handler != wasValue);
            }
            // Removal uses the same compare-and-retry loop as add. Delegate.Remove returns null
            // when the last handler goes, which leaves the field null.
            remove
            {
                EventHandler<ChannelEventArgs> handler = _ChannelListCompleted;
                EventHandler<ChannelEventArgs> wasValue;
                do
                {
                    wasValue = handler;
                    EventHandler<ChannelEventArgs> newHandler = (EventHandler<ChannelEventArgs>)Delegate.Remove(wasValue, value);
                    handler = Interlocked.CompareExchange(ref _ChannelListCompleted, newHandler, wasValue);
                } while (handler != wasValue);
            }
        }

        /// <summary>
        /// Executes an event by notifying subscribers that the channel operation has completed.
        /// </summary>
        protected virtual void OnChannelListCompleted(ChannelEventArgs e)
        {
            // The field is copied to a local first, so a handler removed on another thread between
            // the null check and the call cannot leave a null delegate to be invoked.
            EventHandler<ChannelEventArgs> handler = _ChannelListCompleted;

            if (handler != null)
            {
                handler(this, e);
            }
        }

        private EventHandler _SessionCompleted;
        public event EventHandler SessionCompleted
        {
            add
            {
                EventHandler handler = _SessionCompleted;
                EventHandler wasValue;
                do
                {
                    wasValue = handler;
                    EventHandler newHandler = (EventHandler)Delegate.Combine(wasValue, value);
                    handler = Interlocked.CompareExchange(ref _SessionCompleted, newHandler, wasValue);
                } while (handler != wasValue);
            }
            remove
            {
                EventHandler handler = _SessionCompleted;
                EventHandler wasValue;
                do
                {
                    wasValue = handler;
                    EventHandler newHandler = (EventHandler)Delegate.Remove(wasValue, value);
                    handler = Interlocked.CompareExchange(ref _SessionCompleted, newHandler, wasValue);
                } while (handler != wasValue);
            }
        }

        /// <summary>
        /// Executes an event by notifying subscribers that the the operation has completed.
        /// </summary>
        protected virtual void OnSessionCompleted(EventArgs e)
        {
            EventHandler handler = _SessionCompleted;

            if (handler != null)
            {
                handler(this, e);
            }
        }

       
        /// <summary>
        /// Event that callsback to a local method to receive messages from local program
        /// </summary>
        private EventHandler<UserMessageEventArgs> _SentMessage;
        public event EventHandler<UserMessageEventArgs> SentMessage
        {
            add
            {
                EventHandler<UserMessageEventArgs> handler = _SentMessage;
                EventHandler<UserMessageEventArgs> wasValue;
                do
                {
                    wasValue = handler;
                    EventHandler<UserMessageEventArgs> newHandler = (EventHandler<UserMessageEventArgs>)Delegate.Combine(wasValue, value);
                    handler = Interlocked.CompareExchange(ref _SentMessage, newHandler, wasValue);
                } while (handler != wasValue);
            }
            remove
            {
                EventHandler<UserMessageEventArgs> handler = _SentMessage;
                EventHandler<UserMessageEventArgs> wasValue;
                do
                {
                    wasValue = handler;
                    EventHandler<UserMessageEventArgs> newHandler = (EventHandler<UserMessageEventArgs>)Delegate.Remove(wasValue, value);
                    handler = Interlocked.CompareExchange(ref _SentMessage, newHandler, wasValue);
                } while (handler != wasValue);
            }
        }

        /// <summary>
        /// Executes an event by notifying subscribers that a message has been sent.
        /// </summary>
        protected virtual void OnSentMessage(UserMessageEventArgs e)
        {
            EventHandler<UserMessageEventArgs> handler = _SentMessage;

            if (handler != null)
            {
                handler(this, e);
            }
        }

        private EventHandler<UserPercentEventArgs> _SentPercentComplete;
        public event EventHandler<UserPercentEventArgs> SentPercentComplete
        {
            add
            {
                EventHandler<UserPercentEventArgs> handler = _SentPercentComplete;
                EventHandler<UserPercentEventArgs> wasValue;
                do
                {
                    wasValue = handler;
                    EventHandler<UserPercentEventArgs> newHandler = (EventHandler<UserPercentEventArgs>)Delegate.Combine(wasValue, value);
                    handler = Interlocked.CompareExchange(ref _SentPercentComplete, newHandler, wasValue);
                } while (handler != wasValue);
            }
            remove
            {
                EventHandler<UserPercentEventArgs> handler = _SentPercentComplete;
                EventHandler<UserPercentEventArgs> wasValue;
                do
                {
                    wasValue = handler;
                    EventHandler<UserPercentEventArgs> newHandler = (EventHandler<UserPercentEventArgs>)Delegate.Remove(wasValue, value);
                    handler = Interlocked.CompareExchange(ref _SentPercentComplete, newHandler, wasValue);
                } while (handler != wasValue);
            }
        }

        /// <summary>
        /// Executes an event by notifying subscribers of the percent complete.
        /// </summary>
        protected virtual void OnSentPercentComplete(UserPercentEventArgs e)
        {
            EventHandler<UserPercentEventArgs> handler = _SentPercentComplete;

            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Event that callbacks to a local method to receive upgrade updates.
        /// </summary>
        private EventHandler<UserMessageEventArgs> _SentUpgradeNotice;
        public event EventHandler<UserMessageEventArgs> SentUpgradeNotice
        {
            add
            {
                EventHandler<UserMessageEventArgs> handler = _SentUpgradeNotice;
                EventHandler<UserMessageEventArgs> wasValue;
                do
                {
                    wasValue = handler;
                    EventHandler<UserMessageEventArgs> newHandler = (EventHandler<UserMessageEventArgs>)Delegate.Combine(wasValue, value);
                    handler = Interlocked.CompareExchange(ref _SentUpgradeNotice, newHandler, wasValue);
                } while (handler != wasValue);
            }
            remove
            {
                EventHandler<UserMessageEventArgs> handler = _SentUpgradeNotice;
                EventHandler<UserMessageEventArgs> wasValue;
                do
                {
                    wasValue = handler;
                    EventHandler<UserMessageEventArgs> newHandler = (EventHandler<UserMessageEventArgs>)Delegate.Remove(wasValue, value);
                    handler = Interlocked.CompareExchange(ref _SentUpgradeNotice, newHandler, wasValue);
                } while (handler != wasValue);
            }
        }
        /// <summary>
        /// Executes an event by notifying subscribers that there is an update available for the client agent.
        /// </summary>
        protected virtual void OnSentUpgradeNotice(UserMessageEventArgs e)
        {
            // The handler is copied to a local before the call, so a concurrent unsubscribe cannot
            // null it between the check and the invoke.
            if (_SentUpgradeNotice != null)
            {
                EventHandler<UserMessageEventArgs> handler = _SentUpgradeNotice;

                if (handler != null)
                {
                    handler(this, e);
                }

            }
        }
        #endregion

        #region Ctor
        ///<summary>
        /// 	Constructor. Starts the common agent services. 
        ///</summary>
        public IntegrationLib()
        {
            // Construction blocks while services start, since each start waits for the service to
            // reach Running or Stopped.
            StartServices();
        }
        #endregion

        #region Proxy

        static string baseAddress = "net.tcp://localhost:" + Settings.Default.Port + "/fswd";

        private IntegrationClient GetClient()
        {
            // The agent services are started before every connection, so a service that stopped
            // since construction is brought back before the proxy is used.
            StartServices();
           
            // Each proxy gets its own callback object wrapped in an InstanceContext, which is what
            // a duplex WCF client needs to receive calls from the agent.
            MyServiceCallBack callback = new MyServiceCallBack();
            InstanceContext  context = new InstanceContext(callback);

            string address= baseAddress;
            // Security is off on this binding, so the agent's endpoint must accept unsecured
            // net.tcp on localhost.
            NetTcpBinding binding = new NetTcpBinding(SecurityMode.None);
            // The TimeSpan(hours, minutes, seconds) constructor reads the Timeout setting as
            // hours. A setting of 2 gives a two-hour limit for each of these four timeouts.
            binding.CloseTimeout = new TimeSpan(Properties.Settings.Default.Timeout, 0, 0);
            binding.OpenTimeout = new TimeSpan(Properties.Settings.Default.Timeout, 0, 0);
            binding.ReceiveTimeout = new TimeSpan(Properties.Settings.Default.Timeout, 0, 0);
            binding.SendTimeout = new TimeSpan(Properties.Settings.Default.Timeout, 0, 0);
            
            // The proxy is returned unopened. WCF opens it on the first operation call, so
            // connection failures surface inside each caller's try block.
            IntegrationClient proxy = new IntegrationClient(context, 
                                                binding, 
                                                new EndpointAddress(address));

            // The callback's events are forwarded to this instance's relay methods, so agent
            // callbacks surface as IntegrationLib events. Because every proxy gets a fresh
            // callback object, subscribers on IntegrationLib stay attached across connections.
            callback.ChannelListCompleted += new EventHandler<ChannelEventArgs>(callback_ChannelListCompleted);
            callback.SentMessage += new EventHandler<UserMessageEventArgs>(callback_SentMessage);
            callback.SentPercentComplete += new EventHandler<UserPercentEventArgs>(callback_SentPercentComplete);
            callback.SentUpgradeNotice += new EventHandler<UserMessageEventArgs>(callback_SentUpgradeNotice);
            callback.SessionCompleted += new EventHandler(callback_SessionCompleted);
            
            return proxy;
        }

        /// <summary>
        /// Closes a proxy only when it is Opened; one that never opened or was faulted by a failed
        /// call is left alone, since closing it under Mono reconnects and throws.
        /// </summary>
        private static void CloseIfOpened(IntegrationClient client)
        {
            if (client.State == System.ServiceModel.CommunicationState.Opened)
                client.Close();
        }
        #endregion

        #region Handle Callbacks
        /// <summary>
        /// Starts the agent services.
        /// </summary>
        private void StartServices()
        {
            // Each service start is wrapped on its own, so a missing or failing service does not
            // stop the later ones from being tried. No failure here reaches the caller.
            try
            {
                StartService("CAMDM Client Service");
            }
            catch { }

            try
            {
                StartService("FSWD Service");
            }
            catch { }
            try
            {
                StartService("FSWD Service");
            }
            catch { }
            try
            {
                StartService("FSWDService");
            }
            catch { }
        }


        /// <summary>
        /// The relay methods re-raise callback events with this IntegrationLib as the sender, not
        /// the callback object.
        /// </summary>
        void callback_SessionCompleted(object sender, EventArgs e)
        {
            OnSessionCompleted(e);
        }

        void callback_SentUpgradeNotice(object sender, UserMessageEventArgs e)
        {
            OnSentUpgradeNotice(e);
        }

        void callback_SentPercentComplete(object sender, UserPercentEventArgs e)
        {
            OnSentPercentComplete(e);
        }

        void callback_SentMessage(object sender, UserMessageEventArgs e)
        {
            OnSentMessage(e);
        }

        void callback_ChannelListCompleted(object sender, ChannelEventArgs e)
        {
            OnChannelListCompleted(e);
        }


        #endregion

        #region Service Name Correction

        public void SetServiceName() {

            string fileName = "sc.exe";
            // sc.exe requires the space after "DisplayName=". Without it, the option is not
            // parsed.
            string arguments = "config \"CAMDM Client Service\" DisplayName= \"PriraVik Client Service\" ";

            // Process.Start returns without waiting for sc.exe to finish, and its exit code is not
            // read, so a failed rename is not reported here.
            Process.Start(fileName, arguments);
            
        }
        #endregion

        #region SC commmands
        public void SetAddRemoveName() {

            string name = "PriraVik Client";
            string location64 = "SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\CAMDM Client";
            string location32 = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\CAMDM Client";
            string keyname = "DisplayName";

            // The 32-bit location is passed first, but SetRegistryValue tries the 64-bit one
            // before it.
            SetRegistryValue(location32, location64, keyname, name);
        }
        #endregion

        #region Registry
        /// <summary>
        /// Sets a Registry Value.
        /// </summary>
        /// <param name="location32">The 32 Bit location</param>
        /// <param name="location64">The 64 bit location</param>
        /// <param name="keyname">The key value to set.</param>
        /// <param name="value">The value of the key.</param>
        private void SetRegistryValue(string location32, string location64, string keyname, string value)
        {
            //Try 64 Bit First
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(location64, true);
            // The Wow6432Node path is tried first. The plain path is used only when the first key
            // does not exist. If neither exists, nothing is written and no error is raised.
            if (key == null)
            {
                key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(location32, true);
                if (key == null)
                    return;
                // The key is opened writable, which needs write access to HKEY_LOCAL_MACHINE.
                // SetValue stores the value as a string.
                key.SetValue(keyname, value);
                key.Close();
                return;
            }  
            key.SetValue(keyname, value);
            key.Close();
        }
        #endregion

        #region Start Service

        /// <summary>
        /// Returns true when the service was already running or reached Running. Returns false when
        /// it stopped while starting or when any exception occurred.
        /// </summary>
        private bool StartService(string serviceName)
        {

            bool rc = true;

            try
            {
                System.ServiceProcess.ServiceController FSWDService = new System.ServiceProcess.ServiceController(serviceName);
                // A service that is already running is left alone, and the method returns true
                // without waiting.
                if (FSWDService.Status != ServiceControllerStatus.Running)
                {
                    FSWDService.Start();

                    bool waiting = true;
                    int waitcount = 0;
                    while (waiting)
                    {
                        // The status is polled every 100 ms. Refresh is needed because
                        // ServiceController caches Status and would otherwise keep reporting the
                        // old state.
                        Thread.Sleep(100);
                        FSWDService.Refresh();
                        // The loop ends on Running, on Stopped, or once waitcount passes 3000.
                        // At 100 ms per poll, that count is about five minutes.
                        if (FSWDService.Status == ServiceControllerStatus.Running || waitcount > 3000)
                        {
                            waiting = false;
                        }
                        // Stopped after a Start request means the service failed to come up, so
                        // the wait ends with false.
                        if (FSWDService.Status == ServiceControllerStatus.Stopped)
                        {
                            rc = false;
                            waiting = false;
                        }
                        waitcount++;
                    }
                }
            }
            catch
            {
                rc = false;
            }
            return rc;
        }
        #endregion

        #region Connection Info
        /// <summary>
        /// Sets server and license information.
        /// </summary>
        /// <remarks>
        /// Required to be set before channels can be run.
        /// </remarks>
        public void SetConnectionInformation(ConnectionInformation connectionInfo)
        {
            // Every operation in this class opens a new connection and closes it in finally. No
            // proxy is kept between calls.
            IntegrationClient client = this.GetClient();
            try
            {
                // Failures are swallowed, so the caller cannot tell whether the connection
                // information reached the agent.
                client.SetConnectionInformation(connectionInfo);
            }
            catch
            { }
            finally
            {
                CloseIfOpened(client);
            }
        }

        public ConnectionInformation getConnectionInformationFromApplication()
        {
            IntegrationClient client = GetClient();
            // Returns null when the call fails.
            ConnectionInformation connectionInformation = null;


            try
            {
               connectionInformation = client.getConnectionInformationFromApplication();
            }
            catch { }
            finally
            {
                CloseIfOpened(client);
            }
            return connectionInformation;
        }

        #endregion

        #region ServerInfo
        public void SetServer(Entities.MDMServer server)
        {
            IntegrationClient client = GetClient();
            try
            {
                client.SetServer(server);
            }
            catch { }
            finally
            {
                CloseIfOpened(client);
            }
        }

        /// <summary>
        /// Gets the server information for the active server.
        /// </summary>
        public MDMServer GetServer()
        {
            IntegrationClient client = GetClient();
            // On failure the caller gets this default MDMServer, not null, so the result always
            // needs checking for empty content.
            MDMServer server = new MDMServer();

            try
            {
                server = client.GetServer();
            }
            catch { }
            finally
            {
                CloseIfOpened(client);
            }
            return server;
        }
        #endregion

        #region Execute Channel
        /// <summary>
        /// By name execution of channel's using name value pair for params
        /// </summary>
        /// <param name="channel">Channel to Execute</param>
        /// <param name="canWait">Should we wait for executions to complete</param>
        /// <param name="args">List of arguments to pass to the channel  - channelname/parameter/command name pair</param>
        /// <returns></returns>
        public Entities.ChannelResponse ExecuteAChannelByName(string channel, Boolean canWait, string[] args)
        {
            // client starts as null so the finally block can tell whether GetClient itself threw.
            IntegrationClient client = null;
            Entities.ChannelResponse response = new Entities.ChannelResponse() ;
            try
            {
                client = GetClient();

                // Services are started again just before the call, after the proxy has been built.
                StartServices();
                 
                response = client.ExecuteAChannelByName(channel, canWait, args);
            }
            catch (Exception ex)
            {
                // Any failure becomes a response with ErrorCode -1, Error severity,
                // ApplicationError and the full exception text. Callers get a response object
                // back, never an exception.
                response.ErrorCode = -1;
                response.severity = ChannelResponseSeverity.Error;
                response.Response = ex.ToString();
                response.ReturnErrorCode = ChannelErrorCode.ApplicationError;
            }
            finally
            {
                if (client != null)
                {
                    // Close is called only on an Opened proxy. A proxy that never opened, or one
                    // left Faulted by the failed call, is not closed here.
                    if (client.State == System.ServiceModel.CommunicationState.Opened)
                    {
                        client.Close();
                    }
                }
            }
            return response;
        }

        /// <summary>
        /// By name execution of channel's using a dictionary for the params.
        /// </summary>
        /// <param name="channel">Channel to Execute</param>
        /// <param name="canWait">Should we wait for executions to complete</param>
        /// <param name="args">List of arguments to pass to the channel  - channelname/parameter/command name pair /// </param>
        /// <returns></returns>
        public Entities.ChannelResponse ExecuteAChannelWithDictionary(string channel, Boolean canWait, Dictionary<string, string> args)
        {
            // This follows the same rules as ExecuteAChannelByName. Only the argument shape
            // differs.
            IntegrationClient client = null;
            Entities.ChannelResponse response = new Entities.ChannelResponse();
            try
            {
                client = GetClient();

                StartServices();
 
                response = client.ExecuteAChannelWithDictionary(channel, canWait, args);
            }
            catch (Exception ex)
            {
                // Failures are folded into the response exactly as in ExecuteAChannelByName.
                response.ErrorCode = -1;
                response.severity = ChannelResponseSeverity.Error;
                response.Response = ex.ToString();
                response.ReturnErrorCode = ChannelErrorCode.ApplicationError;
            }
            finally
            {
                if (client != null)
                {
                    if (client.State == System.ServiceModel.CommunicationState.Opened)
                    {
                        client.Close();
                    }
                }
            }
            return response;
        }
        #endregion

        #region MainWindows
        /// <summary>
        /// Property to return list of Maintenance Windows
        /// </summary>
        public List<MaintWindow> GetMaintWindows()
        {
            IntegrationClient client = GetClient();
            // On failure this list is returned empty. A null result from the agent makes AddRange
            // throw, which is caught, so that case also yields an empty list.
            List<MaintWindow> windowsCollection = new List<MaintWindow>();

            try
            {
                windowsCollection.AddRange(client.GetMaintWindows());
            }
            catch { }
            finally
            {
                CloseIfOpened(client);
            }
            return windowsCollection;
        }

        /// <summary>
        /// Adds a maintenance window.
        /// </summary>
        public ChannelResponse AddMaintWindow(MaintWindow maintTempInfo)
        {
            IntegrationClient client = GetClient();
            // Returns null on failure, unlike RemoveMaintWindow, which returns an empty response.
            ChannelResponse response = null;
            try
            {
                response = client.AddMaintWindow(maintTempInfo);
            }
            catch { }
            finally
            {
                CloseIfOpened(client);
            }
            return response;
        }

        /// <summary>
        /// Remove a maintenance window from the local collection of windows.
        /// </summary>
        public ChannelResponse RemoveMaintWindow(MaintWindow window)
        {
            IntegrationClient client = GetClient();
            // On failure the caller gets this empty response instead of null.
            ChannelResponse response = new ChannelResponse();
            try
            {
                response = client.RemoveMaintWindow(window);
            }
            catch { }
            finally
            {
                CloseIfOpened(client);
            }
            return response;
        }

        /// <summary>
        /// clear all windows
        /// </summary>
        public ChannelResponse ClearWindows()
        {
            IntegrationClient client = GetClient();
            // This method returns this newly built response; the value from the ClearWindows call
            // is not read.
            ChannelResponse response = new ChannelResponse();
            try
            {
                client.ClearWindows();
            }
            catch { }
            finally
            {
                CloseIfOpened(client);
            }
            return response;
        }
 
        #endregion

        #region Dialer
        public void SetDialerLocation(string dialer, string handgup) {

            // Failures are swallowed. Nothing tells the caller whether the locations were stored.
            IntegrationClient client = GetClient();
            try
            {
                client.SetDialerLocation(dialer, handgup);
            }
            catch { }
            finally
            {
                CloseIfOpened(client);
            }
        }

        #endregion

        #region ApplicationInformation

        /// <summary>
        /// Gets the application information from the Common Agent.
        /// </summary>
        public ApplicationInformation GetApplicationInformation()
        {
              

                IntegrationClient client = GetClient();
                // On failure this default ApplicationInformation is returned, not null.
                ApplicationInformation applicationinfo = new ApplicationInformation();

                try
                {
                    applicationinfo = client.GetApplicationInformation();
                }
                catch { }
                finally
                {
                    CloseIfOpened(client);
                }
            return applicationinfo;

        }
        #endregion

        #region Cancel Comm
        /// <summary>
        /// Cancel any existing agent communication
        /// </summary>
        public void CancelComm()
        {
            // This connects to the agent only to request cancellation. A failure to connect or
            // cancel is not reported.
            IntegrationClient client = GetClient();
            try
            {
                client.CancelComm();
            }
            catch { }
            finally
            {
                CloseIfOpened(client);
            }
        }
        #endregion

        #region Proxy Settings

        /// <summary>
        /// When working in secure dmz environments use this property to set this flag
        /// so the common clients know that it should not dial the service periodically.
        /// </summary>         
        public bool IsUsingProxy
        {
            get {
                // A read costs a full connect and close. A failure returns false, which cannot be
                // told apart from a stored false.
                IntegrationClient client = GetClient();
                try
                {
                    return client.get_IsUsingProxy();
                }
                catch
                {
                    return false;
                }
                finally
                {
                    CloseIfOpened(client);
                }
            }
            set {
                // A failed write is swallowed, so the caller cannot tell whether the flag changed.
                IntegrationClient client = GetClient();
                try
                {
                    client.set_IsUsingProxy(value);
                }
                catch { }
                finally
                {
                    CloseIfOpened(client);
                }
            }
        }

        /// <summary>
        /// When using a proxy server internally, you will need to tell the agent to impersonate the
        /// user as they would need to authenticate themselves to the proxy server. 
        /// </summary>
        /// <example>
        /// <code>        
        /// //Using a Proxy
        /// agent.IsUsingProxy = true; 
        /// agent.ImpersonateUser = true;
        /// </code>
        /// </example>
        /// <see cref="IsUsingProxy"/>
        public bool ImpersonateUser
        {
            get
            {
                // A failure returns false, the same as a stored false.
                IntegrationClient client = GetClient();
                try
                {
                    return client.get_ImpersonateUser();
                }
                catch
                {
                    return false;
                }
                finally
                {
                    CloseIfOpened(client);
                }
            }
            set
            {
                // Write failures are swallowed, as with the other setters.
                IntegrationClient client = GetClient();
                try
                {
                    client.set_ImpersonateUser(value);
                }
                catch { }
                finally
                {
                    CloseIfOpened(client);
                }
            }
        }

        /// <summary>
        /// Use this property to set the address of the proxy server in environments that 
        /// have proxy servers.
        /// </summary>
        /// <example>
        /// <code>        
        /// //Using a Proxy
        /// agent.IsUsingProxy = true; 
        /// agent.ProxyAddress = "http://203.0.113.7";
        /// agent.ProxyPort = "8080";
        /// agent.ImpersonateUser = true;
        /// </code>
        /// </example>
        /// <see cref="IsUsingProxy"/>
        /// <see cref="ProxyPort"/>
        public string ProxyAddress
        {
            get
            {
                // A failure returns String.Empty, so an empty result may mean either no address or
                // no agent.
                IntegrationClient client = GetClient();
                try
                {
                    return client.get_ProxyAddress();
                }
                catch
                {
                    return String.Empty;
                }
                finally
                {
                    CloseIfOpened(client);
                }
            }
            set
            {
                // The value is forwarded as given. No check on the format is made here.
                IntegrationClient client = GetClient();
                try
                {
                    client.set_ProxyAddress(value);
                }
                catch {
                }
                finally
                {
                    CloseIfOpened(client);
                }
            }
        }

        /// <summary>
        /// Use this property to set the port of the proxy server in environments that 
        /// have proxy servers.
        /// </summary>
        /// <example>
        /// <code>        
        /// //Using a Proxy
        /// agent.IsUsingProxy = true; 
        /// agent.ProxyAddress = "http://203.0.113.7";
        /// agent.ProxyPort = "8080";
        /// agent.ImpersonateUser = true;
        /// </code>
        /// </example>
        /// <see cref="IsUsingProxy"/>
        /// <see cref="ProxyAddress"/>
        public string ProxyPort
        {
            get
            {
                // The port is passed as a string, so no range check happens at this layer.
                IntegrationClient client = GetClient();
                try
                {

                    return client.get_ProxyPort();
                }
                catch
                {
                    return String.Empty;
                }
                finally
                {
                    CloseIfOpened(client);
                }
            }
            set
            {
                // The value is sent unchanged, and a failure is swallowed.
                IntegrationClient client = GetClient();
                try
                {
                    client.set_ProxyPort(value);
                }
                catch {
                }
                finally
                {
                    CloseIfOpened(client);
                }
            }
        }

        /// <summary>
        /// Use this property to set the username if a proxy requres a username to access it.
        /// </summary>
        /// <example>
        /// <code>        
        /// //Using a Proxy
        /// agent.IsUsingProxy = true; 
        /// agent.ProxyAddress = "http://203.0.113.7";
        /// agent.ProxyPort = "8080";
        /// agent.Username = "proxyuser";
        /// agent.Password = "&lt;password&gt;";
        /// agent.ImpersonateUser = true;
        /// </code>
        /// </example>
        /// <see cref="IsUsingProxy"/>
        /// <see cref="ProxyAddress"/>
        /// <see cref="ProxyPort"/>
        /// <see cref="Password"/>
        public string Username
        {
            get
            {
                // A failure returns String.Empty, the same as an unset user name.
                IntegrationClient client = GetClient();
                try
                {
                    return client.get_Username();
                }
                catch
                {
                    return String.Empty;
                }
                finally
                {
                    CloseIfOpened(client);
                }
            }
            set
            {
                // Write failures are swallowed.
                IntegrationClient client = GetClient();
                try
                {
                    client.set_Username(value);
                }
                catch { }
                finally
                {
                    CloseIfOpened(client);
                }
            }
        }

        /// <summary>
        /// Use this property to set the password if a proxy requres a password to access it.
        /// </summary>
        /// <example>
        /// <code>        
        /// //Using a Proxy
        /// agent.IsUsingProxy = true; 
        /// agent.ProxyAddress = "http://203.0.113.7";
        /// agent.ProxyPort = "8080";
        /// agent.Username = "proxyuser";
        /// agent.Password = "&lt;password&gt;";
        /// agent.ImpersonateUser = true;
        /// </code>
        /// </example>
        /// <see cref="IsUsingProxy"/>
        /// <see cref="ProxyAddress"/>
        /// <see cref="ProxyPort"/>
        /// <see cref="Username"/>
        public string Password
        {
            // Password is write-only here, so the stored value cannot be read back through this
            // class.
            set
            {
                // A failure to store the password is swallowed.
                IntegrationClient client = GetClient();
                try
                {
                    client.set_Password(value);
                }
                catch { }
                finally
                {
                    CloseIfOpened(client);
                }
            }
        }

        #endregion

        #region DialUp Settings

        /// <summary>
        /// Indicates if the client is dialing to the channel server.  This is typically for 
        /// clients behind firewalls, but is able to dial out to access channels.
        /// </summary>       
        public bool IsDialUp
        {
            get
            {
                // A failure returns false, which looks the same as dial-up being off.
                IntegrationClient client = GetClient();
                try
                {
                    return client.get_IsDialUp();
                }
                catch
                {
                    return false;
                }
                finally
                {
                    CloseIfOpened(client);
                }
            }
            set
            {
                // Write failures are swallowed.
                IntegrationClient client = GetClient();
                try
                {
                    client.set_IsDialUp(value);
                }
                catch { }
                finally
                {
                    CloseIfOpened(client);
                }
            }
        }

        /// <summary>
        /// For Dial Up users we need to know the domain that the machine belongs to in order to 
        /// set the name of the nic card with the correct domain name.
        /// </summary> 
        public string Domain
        {
            // Domain is read-only here, and a failure returns String.Empty.
            get
            {
                IntegrationClient client = GetClient();
                try
                {             
                    return client.get_Domain();
                }
                catch
                {
                    return String.Empty;
                }
                finally
                {
                    CloseIfOpened(client);
                }
            }
            
        }

        /// <summary>
        /// In situations where the client app needs to manage the dial up starting of connections
        /// use this property to set where that connection software lives on the machine (exe name).
        /// </summary>       
        public string DialExe
        {
            get
            {
                // A failure returns String.Empty, the same as no dial program set.
                IntegrationClient client = GetClient();
                try
                {
                    return client.get_DialExe();
                }
                catch
                {
                    return String.Empty;
                }
                finally
                {
                    CloseIfOpened(client);
                }
            }
            set
            {
                // The path is stored as given. Nothing here checks that the file exists.
                IntegrationClient client = GetClient();
                try
                {
                    client.set_DialExe(value);
                }
                catch { }
                finally
                {
                    CloseIfOpened(client);
                }
            }
        }

        /// <summary>
        /// In situations where the client app needs to manage the dial up closing  of connections
        /// use this property to set where that connection software lives on the machine (exe name).
        /// </summary>       
        public string HangupExe
        {
            get
            {
                // A failure returns String.Empty.
                IntegrationClient client = GetClient();
                try
                {
                    return client.get_HangupExe();
                }
                catch
                {
                    return String.Empty;
                }
                finally
                {
                    CloseIfOpened(client);
                }
            }
            set
            {
                // The path is stored as given, and failures are swallowed.
                IntegrationClient client = GetClient();  
                try
                {
                    client.set_HangupExe(value);
                }
                catch { }
                finally
                {
                    CloseIfOpened(client);
                }
            }
        }

        #endregion
        
        #region Client ID

        /// <summary>
        /// Get the common client id - will use this id for communciation to the server.
        /// </summary>
        public string ClientGUID
        {
          get {
                // A failure returns String.Empty, so an empty id may mean the agent was
                // unreachable.
                IntegrationClient client = GetClient();
                try
                {
                    return client.get_ClientGUID();
                }
                catch
                {
                    return String.Empty;
                }
                finally
                {
                    CloseIfOpened(client);
                }
          }
        }
        #endregion

        #region Version
        /// <summary>
        /// Returns the Version level of the Common Agent
        /// </summary>
        public string AgentVersion
        {
            get {
                // A failure returns String.Empty instead of a version.
                IntegrationClient client = GetClient();
                try
                {
                    return client.get_AgentVersion();
                }
                catch
                {
                    return String.Empty;
                }
                finally
                {
                    CloseIfOpened(client);
                }
            }
        }

        #endregion
    }
}
