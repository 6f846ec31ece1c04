/*
 * Runs a service that hosts IntegrationLib as the IIntegration contract over unsecured net.tcp on
 * the loopback address, on a port taken from settings. OnStart skips startup during an upgrade;
 * otherwise it builds the host, adds a metadata behavior and a mex endpoint (except on Mono), adds
 * the service endpoint and opens it. The host field is shared by OnStart, OnStop and the
 * upgrade-notice handler, and null means there is no host to close.
 */
using System;
using System.ComponentModel;
using System.ServiceProcess;
using System.ServiceModel;
using System.ServiceModel.Description;
using PriraVik.SD.Entities;
using PriraVik.SD.Interfaces;
using PriraVik.SD.Integration;

namespace SolmeFen
{
    public partial class Service1 : ServiceBase
    {      
        public Service1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by OnStart and cleared by OnStop and the upgrade handler; the null checks in those
        /// methods rely on it.
        /// </summary>
        ServiceHost host;

        protected override void OnStart(string[] args)
        {
            try
            {
                //if an upgrade is in progress, do not start the service
                if (Utils.AreWeUpGrading())
                {
                    // Ends the whole process with exit code 1, so no host is created while an
                    // upgrade runs.
                    Environment.Exit(1);
                    host = null;
                    this.Stop();
                    return;
                }

                // Loopback only, for the unsecured endpoint: Mono listens on every address for a host name.
                Uri baseAddress = new Uri("net.tcp://127.0.0.1:" + Properties.Settings.Default.PortNumber + "/fswd");               
                host = new ServiceHost(typeof(IntegrationLib), new Uri[]{baseAddress});                
                
                ServiceMetadataBehavior metadataBehavior;
                metadataBehavior = new ServiceMetadataBehavior();
                // Metadata is not offered over HTTP GET, only through the mex endpoint when it is
                // added.
                metadataBehavior.HttpGetEnabled = false;                
                // (MetadataExporter.PolicyVersion = Policy15 is not set: Mono has no PolicyVersion and fails the whole method.)
                host.Description.Behaviors.Add(metadataBehavior);
                

                NetTcpBinding netTcpBinding = new NetTcpBinding(SecurityMode.None);
                // Size limits are raised to their type maxima and all four timeouts are set to 23
                // hours, so large or slow exchanges are not cut off at the binding defaults.
                netTcpBinding.MaxBufferPoolSize = Int64.MaxValue;
                netTcpBinding.MaxReceivedMessageSize = Int32.MaxValue;
                netTcpBinding.SendTimeout = new TimeSpan(23, 0, 0);
                netTcpBinding.CloseTimeout = new TimeSpan(23, 0, 0);
                netTcpBinding.ReceiveTimeout = new TimeSpan(23, 0, 0);
                netTcpBinding.OpenTimeout = new TimeSpan(23, 0, 0);                

                if (Type.GetType("Mono.Runtime") == null) // Mono cannot share the service's port with the mex listener
                host.AddServiceEndpoint("IMetadataExchange", MetadataExchangeBindings.CreateMexTcpBinding(), "mex");
                host.AddServiceEndpoint(typeof(IIntegration), netTcpBinding, baseAddress);              
                host.Open();
            }
            catch (Exception ex)
            {
                // Startup errors are only written to the console and not rethrown, so OnStart
                // still returns normally.
                Console.WriteLine(ex.ToString());
            }
        }

        void lib_SessionCompleted(object sender, EventArgs e)
        {
            
        }

        void lib_SentPercentComplete(object sender, UserPercentEventArgs e)
        {
            
        }

        void lib_SentMessage(object sender, UserMessageEventArgs e)
        {
            
        }

        /// <summary>
        /// Ends the process with exit code 1 only when a host exists, and does nothing otherwise.
        /// </summary>
        void lib_SentUpgradeNotice(object sender, UserMessageEventArgs e)
        {
            //if the upgrade is pending, kill this service so we can update
            if (host != null)
            {
                Environment.Exit(1);
                
                this.Stop();
                host.Abort();
                host.Close();
                host = null;
            }
        }

        protected override void OnStop()
        {
            if (host != null)
            {
                // Clearing the field afterwards makes a second stop do nothing.
                host.Close();
                host = null;
            }
        }
    }
}
