/*
 * Installs or uninstalls this executable's services by passing its own assembly path to
 * ManagedInstallerClass.InstallHelper, adding "/u" for removal. Each method returns false if
 * InstallHelper throws and true otherwise; Program.Main discards the result.
 */
using System.Reflection;
using System.Configuration.Install;

namespace SolmeFen
{
    public static class SelfInstaller
    {
        private static readonly string _exePath =  Assembly.GetExecutingAssembly().Location;
       
        public static bool InstallMe()
        {
            try
            {
                ManagedInstallerClass.InstallHelper( new[] { _exePath } );
            }
            catch
            {
                return false;
            }
            return true;
        }

        public static bool UninstallMe()
        {
            try
            {
                ManagedInstallerClass.InstallHelper( new[] { "/u", _exePath } );
            }
            catch
            {
                return false;
            }
            return true;
        }
    }
}
