// Stand-in for the CAMDM client, the software-distribution agent that IntegrationLib calls at
// net.tcp://localhost:3000/fswd. It hosts IIntegration there, marks the client as not upgrading in
// the registry key Utils.AreWeUpGrading reads, and runs until it is stopped (Ctrl+C or kill).
// Usage: mono CAMDM.exe [data folder]   (the data folder holds the channel logs; default ./data)
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;
using Microsoft.Win32;
using PriraVik.SD.Interfaces;

namespace CAMDM
{
    static class Program
    {
        public const string ClientKey = @"SOFTWARE\CAMDM\CAMDM\Client";

        static void Main(string[] args)
        {
            string dataFolder = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            Directory.CreateDirectory(dataFolder);

            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(ClientKey))
            {
                key.SetValue("ProductUpdateInProgress", 0);
            }

            Uri address = new Uri("net.tcp://localhost:3000/fswd");
            ServiceHost host = new ServiceHost(new Agent(dataFolder), address);
            host.AddServiceEndpoint(typeof(IIntegration), new NetTcpBinding(SecurityMode.None), address);
            host.Open();
            Console.WriteLine("CAMDM agent stand-in listening at " + address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
