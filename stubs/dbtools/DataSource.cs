// Stand-in helper shared by the database tool stand-ins (stubs/dbtools): finds the database file behind an
// ODBC data source name, as the database tools do, through HKLM\SOFTWARE\ODBC\ODBC.INI\<name>\DatabaseFile
// (the stand-in install registers it), and reads a Windows path on this machine.
using System;
using Microsoft.Win32;

namespace StandIn.DbTools
{
    internal static class DataSource
    {
        /// <summary>The value of one key of a connection string such as "UID=dba;pwd=x;dsn=name", or null.</summary>
        public static string Part(string connection, string key)
        {
            foreach (string part in connection.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && string.Equals(part.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return part.Substring(eq + 1).Trim();
            }
            return null;
        }

        public static string DatabaseFile(string dsn)
        {
            if (string.IsNullOrEmpty(dsn))
                throw new ArgumentException("no data source given");
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\ODBC\ODBC.INI\" + dsn))
            {
                string file = key == null ? null : key.GetValue("DatabaseFile") as string;
                if (file == null)
                    throw new ArgumentException("data source not found: " + dsn);
                return LocalPath(file);
            }
        }

        /// <summary>Backslashes separate folders in the paths the callers give; here they are slashes.</summary>
        public static string LocalPath(string path)
        {
            return System.IO.Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path;
        }
    }
}
