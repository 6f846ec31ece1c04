// Stand-in install (stubs/install), the part the backup program (015) needs: its install key with the
// server version, the ODBC data source its database tools connect to, the database tools themselves in the
// program folder (stubs/dbtools), the folders it backs up or checks, the configuration file naming the
// transaction logs, and the rate data.
using System;
using System.IO;
using System.Reflection;
using System.Xml;
using DorreVel;
using Microsoft.Win32;
using PrivaRix;

namespace StandIn
{
    public static class BackupRestoreInstall
    {
        /// <summary>The data source name server.ini gives the database tools (DBConnect).</summary>
        public const string DataSourceName = "shipnet";

        public static void Run(string installDir, string database)
        {
            // The same version the server's settings hold (written before this by the install).
            GARLATORegistry settings = new dbRegistry().getRegistryValues();
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(InstallKey()))
            {
                key.SetValue("SoftwareVersion", settings.SoftwareVersion);
                key.SetValue("SoftwareRevision", settings.SoftwareRevision);
            }
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\ODBC\ODBC.INI\" + DataSourceName))
                key.SetValue("DatabaseFile", database);

            string here = Path.GetDirectoryName(new Uri(typeof(BackupRestoreInstall).Assembly.CodeBase).LocalPath);
            string bin = Path.Combine(installDir, "PriraVik_Bin");
            Directory.CreateDirectory(bin);
            foreach (string tool in new string[] { "dbisql.exe", "dbbackup.exe" })
                File.Copy(Path.Combine(here, tool), Path.Combine(bin, tool), true);
            foreach (string folder in new string[] { "PriraVik_Admn/hourlyupload", "PriraVik_Scripts", "DBBackup1", "DBBackup2", "Logs/TransIn", "Logs/TransOut", "Rating/shared" })
                Directory.CreateDirectory(Path.Combine(installDir, folder));
            // The web-service log folder the support bundle copies, under the user's application data folder.
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PriraVikWebSvcsLog"));

            // Rate data is binary: one byte of each value.
            byte[] rates = new byte[256];
            for (int i = 0; i < rates.Length; i++) rates[i] = (byte)i;
            File.WriteAllBytes(Path.Combine(installDir, "Rating/shared/ratetable.bin"), rates);

            // The configuration file's transaction-log entries, under the server's key path of the data layer.
            string prefix = StandInInstall.ServerKey();
            XmlDocument config = new XmlDocument();
            XmlNode node = config;
            foreach (string name in (prefix + "chux").Split(new string[] { "//" }, StringSplitOptions.RemoveEmptyEntries))
                node = node.AppendChild(config.CreateElement(name));
            string[,] logs = { { "fxrstraninxml", "../Logs/TransIn/tranin.xml" }, { "fxrstranoutxml", "../Logs/TransOut/tranout.xml" } };
            for (int i = 0; i < logs.GetLength(0); i++)
            {
                XmlElement value = config.CreateElement(logs[i, 0]);
                value.SetAttribute("TYPE", "VAL");
                value.SetAttribute("VALUE", logs[i, 1]);
                node.AppendChild(value);
            }
            Directory.CreateDirectory(Path.Combine(installDir, "PriraVik_Cfg"));
            config.Save(Path.Combine(installDir, "PriraVik_Cfg/ConfigManager.xml"));
        }

        /// <summary>
        /// The install key the backup program reads the server version from: the key path of the registry
        /// lookup in its brparent.getInstalledVersion, taken from that method's code.
        /// </summary>
        private static string InstallKey()
        {
            MethodInfo method = Assembly.Load("BackupRestore").GetType("BackupRestore.brparent").GetMethod("getInstalledVersion");
            byte[] il = method.GetMethodBody().GetILAsByteArray();
            for (int i = 0; i + 4 < il.Length; i++)
            {
                if (il[i] != 0x72) continue; // ldstr
                string text = method.Module.ResolveString(BitConverter.ToInt32(il, i + 1));
                if (text.StartsWith(@"HKEY_LOCAL_MACHINE\", StringComparison.Ordinal))
                    return text.Substring(@"HKEY_LOCAL_MACHINE\".Length);
            }
            throw new InvalidOperationException("no install key in BackupRestore");
        }
    }
}
