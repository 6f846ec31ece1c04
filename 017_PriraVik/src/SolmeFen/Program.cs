/*
 * Runs Service1 under the service control manager unless given a single switch. With exactly one
 * argument of two or more characters starting with '-' or '/', the lower-cased text after that
 * character selects install (i), uninstall (u) or console (c). Any other switch does nothing, and
 * every switch path returns without starting the service host.
 */
using System.Configuration.Install;
using System;
using System.ServiceProcess;
using System.Reflection;

namespace SolmeFen
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main(string[] args)
        {
            var ServicesToRun = new ServiceBase[]
            {
                new Service1()
            };            

            if (args != null &&
                args.Length == 1 &&
                args[0].Length > 1 &&
                (
                args[0][0] == '-' ||
                args[0][0] == '/'))
            {
                switch (
                    args[0].Substring(1).ToLower()
                    )
                {
                    case "install":
                    case "i":
                        SelfInstaller.InstallMe();
                        break;
                    case "uninstall":
                    case "u":
                        SelfInstaller.UninstallMe();
                        break;
                    case "console":
                    case "c":
                        // OnStart and OnStop are protected, so they are reached by reflection.
                        // Invoking the ServiceBase method runs Service1's override, and OnStart
                        // gets an empty argument array.
                        foreach (var service in ServicesToRun)
                            typeof(ServiceBase).GetMethod("OnStart", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(service, new object[] { new string[0] });
                        Console.WriteLine("Press Enter to stop.");
                        Console.ReadLine();
                        foreach (var service in ServicesToRun)
                            typeof(ServiceBase).GetMethod("OnStop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(service, null);
                        break;
                }

                return;
            }



            ServiceBase.Run(ServicesToRun);

        }
    }
}
