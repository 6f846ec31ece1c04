/*
 * Builds the paths of the data folders and files under one root folder. RootFilesDir reads the
 * root from the DataFileLocs registry value on every call. It falls back to PriraVik\FSM\ under
 * the common application data folder when the value is missing, is not a string, or the read
 * throws. Each path property appends a fixed relative part to RootFilesDir, or to TempDirectory,
 * which is itself built on it. Because this is plain string concatenation, every call re-reads the
 * registry and the root must end with a backslash.
 */
using System;
using System.IO;

namespace PriraVik.Gsm.Common.ConfigManager
{
      public class DataFileLocations
      {
      /// <summary>
      /// The only state is a constant, so any instance, including one made through the public
      /// constructor, yields the same paths as this shared one.
      /// </summary>
      private static readonly DataFileLocations _instance = new DataFileLocations();
            /// <summary>
            /// Registry.GetValue takes the hive spelled out in the key name and returns null when
            /// this key does not exist.
            /// </summary>
            private const string ROOT_DIR_KEY = @"HKEY_LOCAL_MACHINE\SOFTWARE\PRIRAVIK\FSM";

      public static DataFileLocations Instance
        {
        get { return _instance; }
        }

        public DataFileLocations()
        {
        }

        /// <summary>
        /// Path.Combine keeps the trailing backslash of the relative part, so the fallback ends in
        /// a separator and the concatenations below join correctly.
        /// </summary>
        private String DefaultFailsafeFileDir
        {
            get
            {
                return Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), @"PriraVik\FSM\");
            }
        }

        public String RootFilesDir
        {
            get
            {
                try
                {
                    // When the key exists but DataFileLocs does not, GetValue returns the fallback
                    // passed in. The as-cast turns a non-string value, such as a DWORD, into null,
                    // and ?? maps that null to the fallback. A stored string is used as it is, so
                    // C:\Data without a trailing backslash plus Temp\ gives C:\DataTemp\.
                    return Microsoft.Win32.Registry.GetValue(ROOT_DIR_KEY, "DataFileLocs", DefaultFailsafeFileDir) as String ?? DefaultFailsafeFileDir;
                }
                catch
                {
                    // Any exception from the registry read, such as denied access, gives the
                    // fallback instead of reaching the caller.
                    return DefaultFailsafeFileDir;
                }
            }
        }

        public string ShipnetDb
        {
            get
            {
                return RootFilesDir + @"Database\Shipnet.db";
            }
        }

        public String HistoricalDb
        {
            get { return RootFilesDir + @"Database\History.db"; }
        }

        public string TempDirectory
        {
            get
            {
                // UploadDirectory, RevFileDirectory, LabelBufferDir and ObjectDumpDirectory are
                // built on this, so they move with the root.
                return RootFilesDir + @"Temp\";
            }
        }
   
        public string UploadDirectory
        {
            get
            {
                return TempDirectory + @"Upload\";
            }
        }

        public String RevFileDirectory
        {
            get
            {
                return TempDirectory + @"RevFile\";
            }
        }
        
        public string DbDirectory
        {
            get
            {
                return RootFilesDir + @"Database\";
            }
        }
   
        public string RateDirectory
        {
            get
            {
                return RootFilesDir + @"Rate\";
            }
        }

        public string RouteDirectory
        {  
            get
            {
                return RootFilesDir + "Route\\";
            }
        }

        public string RouteStagingDirectory
        {
            get
            {
                // Unlike most paths here this has no trailing backslash, so a file name needs a
                // separator when joined, for example through Path.Combine.
                return RootFilesDir + @"Route\Staging";
            }
        }

        public string SbbDirectory
        {
            get
            {
                return this.RootFilesDir + @"Sbb\";
            }
        }

        public string LdsDirectory
        {
            get
            {
                return RootFilesDir + @"LDS\";
            }
        }

        public string LoggingDirectory
        {
            get {
                // LogDirectory below yields the same Logs\ path.
                return RootFilesDir + @"Logs\";
            }
        }

        public string EtcDirectory
        {
            get {
                return RootFilesDir + @"Etc\";
            }
        }

        public string ScriptDirectory
        {
            get
            {
                return RootFilesDir + @"Script\";
            }
        }

        public string TcDirectory
        {
            get {
                return RootFilesDir + @"Tc\";
            }
        }

        public String CLSLabelDirectory
        {
            get{
                return RootFilesDir + @"CLS\";
            }
        }
       public String JCLSLabelDirectory
        {
            get{
                return RootFilesDir + @"JCLS\";
            }
        }
        public string LabelBufferDir
        {
            get
            {
                return TempDirectory + @"LabelBuffers\";
            }
        }

        public String Comm
        {
            get{
                return RootFilesDir + @"Comm\";
            }
        }

        public String LogDirectory
        {
            get{
                return RootFilesDir + @"Logs\";
            }
        }

        public String EsrgDataDirectory
        {
            get{
                return RootFilesDir +  @"bin\datafiles\";
            }
        }

        public String BinDirectory
        {
            get{
                return RootFilesDir + @"BIN\";
            }
        }

        public String ShipServiceDirectory
        {
            get {
                return RootFilesDir + @"SHIPSERVICE\";
            }
        }

        public String EditDirectory
        {
            get
            {
                return RootFilesDir + @"EDIT\";
            }
        }
        public String AdminDirectory
        {
            get
            {
                return RootFilesDir + @"AdminService\";
            }
        }

        public String ReportsDirectory
        {
            get
            {
                return RootFilesDir + @"Reports\";
            }
        }
        
        public String CDBurningDirectory
        {
            get
            {
                return RootFilesDir + @"CD Burning\";
            }
        }

        public String ObjectDumpDirectory
        {
            // Also ends without a backslash.
            get { return TempDirectory + "TempObjects"; }
        }

	}//class
}
