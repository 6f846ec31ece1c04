using System.Configuration.Install;
using System;
using System.ServiceProcess;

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
                        ServiceBase.Run(ServicesToRun);
                        break;
                }

                return;
            }



            ServiceBase.Run(ServicesToRun);

        }
    }
}
