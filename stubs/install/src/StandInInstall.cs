// Stand-in install (stubs/install): makes what the product's install makes on a new machine - the
// database file, the registry keys the data layer reads, server.ini and rateoptions.ini, the data files -
// and writes the configurator's appSettings. Tests call Run with their own folders.
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Xml;
using DorreVel;
using Microsoft.Win32;
using Mono.Data.Sqlite;
using PriraVik.CALBEREN;
using PrivaRix;

namespace StandIn
{
    public static class StandInInstall
    {
        /// <summary>The server's key path in the data layer: dbRegistry's own features prefix, its one *SERVER_KEY constant.</summary>
        internal static string ServerKey()
        {
            foreach (FieldInfo field in typeof(dbRegistry).GetFields(BindingFlags.NonPublic | BindingFlags.Static))
                if (field.IsLiteral && field.Name.EndsWith("SERVER_KEY"))
                    return (string)field.GetRawConstantValue();
            throw new MissingFieldException("dbRegistry", "SERVER_KEY");
        }

        public const string DatabaseFile = "Database/shipnet.db";

        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: StandInInstall.exe INSTALL_DIR CONFIG_FILE");
                return 2;
            }
            Run(Path.GetFullPath(args[0]), Path.GetFullPath(args[1]));
            Console.WriteLine("installed into " + Path.GetFullPath(args[0]));
            return 0;
        }

        /// <summary>Files shipped beside this assembly, under install/.</summary>
        private static string Source
        {
            get { return Path.Combine(Path.GetDirectoryName(new Uri(typeof(StandInInstall).Assembly.CodeBase).LocalPath), "install"); }
        }

        public static void Run(string installDir, string configFile)
        {
            installDir = installDir.TrimEnd('/');
            Directory.CreateDirectory(Path.Combine(installDir, "Database"));
            Directory.CreateDirectory(Path.Combine(installDir, "Data"));
            foreach (string file in Directory.GetFiles(Path.Combine(Source, "Data")))
                File.Copy(file, Path.Combine(Path.Combine(installDir, "Data"), Path.GetFileName(file)), true);
            foreach (string file in new string[] { "server.ini", "rateoptions.ini" })
                File.Copy(Path.Combine(Source, file), Path.Combine(installDir, file), true);
            File.Copy(Path.Combine(Source, "postal.dat"), Path.Combine(Path.Combine(installDir, "Data"), "postal.dat"), true);
            string database = Path.Combine(installDir, DatabaseFile);
            CreateDatabase(database);
            WriteRegistry(installDir);
            BackupRestoreInstall.Run(installDir, database);
            WriteAppSettings(configFile, "DBF=" + database);
        }

        private static void CreateDatabase(string file)
        {
            if (File.Exists(file)) File.Delete(file);
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + file + ";Version=3"))
            {
                conn.Open();
                new SqliteCommand(File.ReadAllText(Path.Combine(Path.Combine(Source, "sql"), "schema.sql")), conn).ExecuteNonQuery();
                foreach (string proc in Directory.GetFiles(Path.Combine(Path.Combine(Source, "sql"), "procedures"), "*.sql"))
                {
                    SqliteCommand cmd = new SqliteCommand("INSERT INTO sa_procedure (name, body) VALUES (@name, @body)", conn);
                    cmd.Parameters.Add(new SqliteParameter("@name", Path.GetFileNameWithoutExtension(proc)));
                    cmd.Parameters.Add(new SqliteParameter("@body", File.ReadAllText(proc)));
                    cmd.ExecuteNonQuery();
                }
            }
        }

        private static void WriteRegistry(string installDir)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Priravik\CALBEREN"))
                key.SetValue("InstallDir", installDir);

            // The server's settings, written through the data layer itself so that every key it reads exists.
            GARLATORegistry settings = new GARLATORegistry();
            settings.HourlyUploadInterval = "60";
            settings.HourlyUploadRetention = "7";
            settings.TimeLapseToForceUpload = "24";
            settings.CommLogRetention = "7";
            settings.TrackingFileRetention = "7";
            settings.EPDIFileRetention = "7";
            settings.GCIUFileRetention = "7";
            settings.LabelBufferRetention = "3";
            settings.ForceCloseDisable = "N";
            settings.UseNewAirb = "Y";
            settings.ICTLEnabled = "Y";
            settings.ReconcileEnabled = "N";
            settings.SoftwareVersion = "1";
            settings.SoftwareRevision = "0";
            settings.CleanLoadorUpgrade = "C";
            new dbRegistry().setRegistryValues(settings);

            // The ICTL features the server offers: one entry each under its features key.
            string prefix = ServerKey();
            foreach (string feature in new string[] { "EAN.CHECK_DIGIT_REMOVAL", "GPR1.CLEARANCE_LOCATIONS_CTL" })
                CallAdmn.CallRemoteProc(prefix + "ictl//features//" + feature, "Y", "4");

            // The operating system's time zones, as the Windows registry lists them.
            string zones = new GARLATORegistryKeys().TimeZonesKey;
            foreach (TimeZoneInfo zone in TimeZoneInfo.GetSystemTimeZones())
            {
                // Zones are keyed by the system's IDs with '/' turned into '_', for example
                // "Europe/Berlin" becomes "Europe_Berlin", and not by the Windows zone names such
                // as "W. Europe Standard Time"; no "Dlt" value is written.
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(zones + zone.Id.Replace('/', '_')))
                {
                    // Only Bias (offset 0, UTC minus local in minutes) and DaylightBias (offset 8)
                    // are set. StandardBias and both transition dates stay zero, where Windows
                    // fills in the dates for daylight-saving zones.
                    byte[] tzi = new byte[44];
                    BitConverter.GetBytes(-(int)zone.BaseUtcOffset.TotalMinutes).CopyTo(tzi, 0);
                    BitConverter.GetBytes(zone.SupportsDaylightSavingTime ? -60 : 0).CopyTo(tzi, 8);
                    key.SetValue("Display", zone.DisplayName);
                    key.SetValue("Std", zone.StandardName);
                    key.SetValue("TZI", tzi);
                }
            }
        }

        public static void WriteAppSettings(string configFile, string database)
        {
            if (!File.Exists(configFile))
                File.WriteAllText(configFile, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<configuration>\n</configuration>\n");
            // Edited as XML, so that the file's other elements (a program's dllmaps) stay as they are.
            XmlDocument config = new XmlDocument();
            config.Load(configFile);
            XmlNode appSettings = config.DocumentElement.SelectSingleNode("appSettings") ?? config.DocumentElement.AppendChild(config.CreateElement("appSettings"));
            string[,] settings = {
                { "Database", database },
                { "CountryData", "/Data/country.dat" },
                { "StateData", "/Data/states.dat" },
                { "ClearanceData", "/Data/clearance.dat" },
                { "ClearanceLocationData", "/Data/clearanceloc.dat" },
                { "IntraCountry", "/Data/intracountry.dat" },
                { "DotnetRatingPath", "/Rating/" },
                { "SPHubIDDefaultPath", "/Data/SPHubID.tbl" },
                { "CommPath", "/Comm/" },
            };
            for (int i = 0; i < settings.GetLength(0); i++)
            {
                foreach (XmlNode old in appSettings.SelectNodes("add[@key='" + settings[i, 0] + "']"))
                    appSettings.RemoveChild(old);
                XmlElement add = config.CreateElement("add");
                add.SetAttribute("key", settings[i, 0]);
                add.SetAttribute("value", settings[i, 1]);
                appSettings.AppendChild(add);
            }
            config.Save(configFile);
            ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
