/*
 * Reads and writes settings in an XmlRegistryKey store, with every relative path prefixed by a
 * section root chosen when the manager is built. All four constructors go through Initialize,
 * which turns a Sections value into a prefix kept in _section and opens the store either from the
 * default data root or from a given directory and file. The GetProfile and SetProfileValue
 * overloads either join _section to the caller's path or, when useRoot is true, use the path
 * verbatim, then pass the call to _xmlReg and return its bool. The convenience properties read
 * fixed SHIPNET2000 paths, so they give the same answer whatever section was opened.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using System.Linq;
using Microsoft.Win32;

namespace PriraVik.Gsm.Common.ConfigManager
{
    public class ConfigManager
    {
        /// <summary>
        /// The Sections Enum contains the acceptable type of file section that can be passed into
        /// the constructor.  This is used to specify that the configuration manager should concern itself
        /// only with the section pass in.  If you use ROOT, you should access all keys with the full path
        /// </summary>
        public enum Sections
        {
            /// <summary>
            /// GetEnumDescription returns these strings. Initialize switches on the members
            /// themselves, so the numbers matter only to code that casts them.
            /// </summary>
            [Description("ADMINSVC DESCRIPTION")]
            ADMINSVC = 1,
            [Description("APPLOGIC DESCRIPTION")]
            APPLOGIC = 2,
            [Description("EDIT DESCRIPTION")]
            EDIT = 3,
            [Description("GUI DESCRIPTION")]
            GUI = 4,
            [Description("LABELFMT DESCRIPTION")]
            LABELFMT = 5,
            [Description("LOGGING DESCRIPTION")]
            LOGGING = 6,
            [Description("PASSPORT DESCRIPTION")]
            PASSPORT = 7,
            [Description("REPORTLOGIC DESCRIPTION")]
            REPORTLOGIC = 8,
            [Description("REVSERVICE DESCRIPTION")]
            REVSERVICE = 9,
            [Description("ROUTE DESCRIPTION")]
            ROUTE = 10,
            [Description("SETTINGS DESCRIPTION")]
            SETTINGS = 11,
            [Description("WINSERVICES")]
            WINSERVICES = 12,
            [Description("TRANS LISTENER DESCRIPTION")]
            TRANSLISTENER = 13,
            [Description("COMM DESCRIPTION")]
            COMM = 14,
            /// <summary>
            /// Initialize has no case for ROOT, so it falls to the default branch and gets an empty
            /// prefix, which makes callers supply full paths.
            /// </summary>
            [Description("ROOT DESCRIPTION")]
            ROOT = 15,
            [Description("GUI SETTINGS DESCRIPTION")]
            GUISETTINGS = 16
        }

        /// <summary>
        /// Localized root setting for other assemblies to use.
        /// </summary>
        public static string RootDataLocStatic
        {
            // Reads the machine registry on every get with no caching, and returns the stored
            // string with whatever trailing separator it has.
            get
            {
                string datafileloc;

                try
                {
                    // OpenSubKey returns null for a missing key, so a missing level makes the
                    // chained call throw. A missing value makes ToString throw. The bare catch
                    // turns either case, or a denied read, into the fallback below.
                    RegistryKey reg = Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("PRIRAVIK").OpenSubKey("FSM");

                    datafileloc = reg.GetValue("DataFileLocs").ToString();
                }
                catch
                {
                    // The fallback always ends in a backslash. With CommonApplicationData at
                    // C:\ProgramData it gives C:\ProgramData\Priravik\FSM\.
                    datafileloc = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                    datafileloc += @"\Priravik\FSM\";
                }
                
                return datafileloc;
            }
        }

        /// <summary>
        /// Both location properties come from each type's static Instance, so they don't depend on
        /// the section this manager was opened with.
        /// </summary>
        public DataFileLocations DataFileLocs
        {
            get { return DataFileLocations.Instance; }
        }

        public InstallLocations InstallLocs
        {
            get { return InstallLocations.Instance; }
        }

        public bool IsEngineOnly
        {
            get
            {
                bool isEngineOnly;
                // Uses the same -1 default as the three-argument GetProfileBool. Whenever
                // GetBooleanValue reports false, the bool it produced is discarded and engine-only
                // is assumed.
                if (!_xmlReg.GetBooleanValue("SHIPNET2000/SETTINGS/SYSTEM", "EngineOnly", -1, out isEngineOnly))
                {
                    isEngineOnly = true;
                }

                return isEngineOnly;
            }
        }
        public string Language
        {
            get
            {
                string str;
                // The bool result is ignored, so callers get whatever GetStringValue puts in str,
                // with "" as the default passed in.
                _xmlReg.GetStringValue("SHIPNET2000/GUI/SETTINGS", "Language", "", out str);
                return str;
            }
        }
        public string SoftwareVersion
        {
            get
            {
                string str;
                _xmlReg.GetStringValue("SHIPNET2000/ADMINSVC/SETTINGS", "VERSION", "", out str);
                return str;
            }
        }
        public string ShipEngineVersion
        {
            get
            {
                string str;
                _xmlReg.GetStringValue("SHIPNET2000/ADMINSVC/SETTINGS", "SHIPENGINEVERSION", "", out str);
                return str;
            }
        }
        public bool IsNetworkServer
        {
            get
            {
                bool isServer;

                // useRoot is true, so the absolute path is used even when the manager was opened
                // on a section. A missing value defaults to false, and the bool result is not
                // checked.
                GetProfileBool("SHIPNET2000/SETTINGS/SYSTEM", "ISSERVER", out isServer, false, true);

                return isServer;
            }
        }
        public bool IsNetworkClient
        {
            get
            {
                bool isClient;

                GetProfileBool("SHIPNET2000/SETTINGS/SYSTEM", "ISCLIENT", out isClient, false, true);

                return isClient;
            }
        }
        public int NetworkClientID
        {
            get
            {
                // Non-clients always report 0. Clients report the stored id, or -1 when the read
                // falls back to its default.
                int iVal = -1;
                if (!IsNetworkClient)
                {
                    iVal = 0;
                }
                else
                {
                    long lval = -1;

                    GetProfileLong(@"SHIPNET2000/SETTINGS/NETWORKCLIENT", "NETWORK_CLIENT_ID", out lval, -1, true);

                    // In the default unchecked context a stored value outside the int range keeps
                    // only its low 32 bits. A stored 5 comes back as 5.
                    iVal = (int)lval;
                }

                return iVal;
            }
        }

        public string ClientLoggingDirectory
        {
            get
            {
                string dir;

                // With LogDirectory D:\Data\Logs the default is D:\Data\Logs\ClientLogs. If
                // LogDirectory already ends in a backslash, no second one is added.
                string defaultDir = BuildPath(DataFileLocations.Instance.LogDirectory, "ClientLogs");

                GetProfileString("SHIPNET2000/LOGGING/DF", "CLIENTLOGDIR", out dir, defaultDir, true);

                return dir;
            }
            set
            {
                // Writes to the absolute path, so the getter above reads back what was set here
                // regardless of section.
                SetProfileValue("SHIPNET2000/LOGGING/DF", "CLIENTLOGDIR", value, true);
            }
        }
        public string ServerLoggingDirectory
        {
            get
            {
                string dir;

                string defaultDir = DataFileLocations.Instance.LogDirectory;

                GetProfileString("SHIPNET2000/LOGGING/DF", "SERVERLOGDIR", out dir, defaultDir, true);

                return dir;
            }
            set
            {
                SetProfileValue("SHIPNET2000/LOGGING/DF", "SERVERLOGDIR", value, true);
            }
        }

        /// <summary>
        /// Assigned once in Initialize. Every read, write, enumeration and delete goes through it.
        /// </summary>
        private XmlRegistryKey _xmlReg;
        /// <summary>
        /// Either empty or a prefix ending in "/", such as SHIPNET2000/LOGGING/. It is prepended to
        /// caller paths by the non-root overloads.
        /// </summary>
        private string _section;
        
        public ConfigManager()
        {
            Initialize(Sections.ROOT, "", "");
        }

        public ConfigManager(string directoryPath, string configFileName)
        {
            Initialize(Sections.ROOT, directoryPath, configFileName);
        }

        public ConfigManager(Sections openSection)
        {
            Initialize(openSection, "", "");
        }

        public ConfigManager(Sections openSection, string directoryPath, string configFileName)
        {
            Initialize(openSection, directoryPath, configFileName);
        }

        private void Initialize(Sections openSection, string directoryPath, string configFileName)
        {
            // Most sections append to SHIPNET2000/; Sections.LOGGING, for example, gives
            // SHIPNET2000/LOGGING/. GUISETTINGS appends two levels.
            string section = "SHIPNET2000/";
            switch (openSection)
            {
                case Sections.ADMINSVC:
                    section += "ADMINSVC/";
                    break;
                case Sections.APPLOGIC:
                    section += "APPLOGIC/";
                    break;
                case Sections.EDIT:
                    section += "EDIT/";
                    break;
                case Sections.GUI:
                    section += "GUI/";
                    break;
                case Sections.LABELFMT:
                    section += "LABELFMT/";
                    break;
                case Sections.LOGGING:
                    section += "LOGGING/";
                    break;
                case Sections.PASSPORT:
                    section += "PASSPORT/";
                    break;
                case Sections.REPORTLOGIC:
                    section += "REPORTLOGIC/";
                    break;
                case Sections.REVSERVICE:
                    section += "REVSERVICE/";
                    break;
                case Sections.ROUTE:
                    section += "ROUTE/";
                    break;
                case Sections.SETTINGS:
                    section += "SETTINGS/";
                    break;
                case Sections.WINSERVICES:
                    // WINSERVICES, TRANSLISTENER and COMM assign rather than append, so their
                    // prefixes sit at top level and not under SHIPNET2000/.
                    section = "WINSERVICES/";
                    break;
                case Sections.TRANSLISTENER:
                    section = "TRANSLISTENER/";
                    break;
                case Sections.COMM:
                    section = "COMM/";
                    break;
                case Sections.GUISETTINGS:
                    section += "GUI/SETTINGS/";
                    break;
                default:
                    // Reached by ROOT and by any numeric value outside the enum.
                    section = "";
                    break;
            }

            // When configFileName is null or empty, directoryPath is ignored entirely and the
            // store is opened on the data root directory.
            _section = section;

            // don't do a file, do the filesettings
            if (String.IsNullOrEmpty(configFileName))
                _xmlReg = XmlRegistryKey.GetInstance(DataFileLocs.RootFilesDir);
            else
                _xmlReg = XmlRegistryKey.GetInstance(directoryPath, configFileName);           
        }

        #region SetProfile/GetProfile

        /// <summary>
        /// Always section-relative. Use the useRoot overload to write an absolute path from a
        /// manager opened on a section.
        /// </summary>
        public bool SetProfileValue(string path, string valueName, object value)
        {
            string fullpath = XmlRegistryKey.BuildPath(_section, path);  

            return _xmlReg.SetValue(fullpath, valueName, value);
        }

        public bool SetProfileValue(string path, string valueName, object value, bool useRoot)
        {
            string fullpath;
            // With useRoot the section prefix is skipped, so path must already start at the top of
            // the store.
            if (useRoot)
                fullpath = path;
            else
                fullpath = XmlRegistryKey.BuildPath(_section, path);

            return _xmlReg.SetValue(fullpath, valueName, value);
        }

        public bool GetProfileString(string path, string valueName, out string value)
        {
            string fullpath = XmlRegistryKey.BuildPath(_section, path);

            // Passes null as the default, so a missing value can leave value null.
            return _xmlReg.GetStringValue(fullpath, valueName, null, out value);
        }

        public bool GetProfileString(string path, string valueName, out string value, string defaultVal)
        {
            string fullpath = XmlRegistryKey.BuildPath(_section, path);

            return _xmlReg.GetStringValue(fullpath, valueName, defaultVal, out value);
        }

        public bool GetProfileString(string path, string valueName, out string value, string defaultVal, bool useRoot)
        {
            string fullpath;
            if (useRoot)
                fullpath = path;
            else
                fullpath = XmlRegistryKey.BuildPath(_section, path);

            return _xmlReg.GetStringValue(fullpath, valueName, defaultVal, out value);
        }

        public bool GetProfileLong(string path, string valueName, out long lval)
        {
            string fullpath = XmlRegistryKey.BuildPath(_section, path);

            // Passes a fixed default to GetLongValue, so a missing value can come back as that
            // number rather than 0 or -1. Callers needing another fallback should use the
            // defaultVal overload.
            return _xmlReg.GetLongValue(fullpath, valueName, 1234567890L, out lval);
        }

        public bool GetProfileLong(string path, string valueName, out long lval, long defaultVal)
        {
            string fullpath = XmlRegistryKey.BuildPath(_section, path);

            return _xmlReg.GetLongValue(fullpath, valueName, defaultVal, out lval);
        }

        public bool GetProfileLong(string path, string valueName, out long lval, long defaultVal, bool useRoot)
        {
            string fullpath;
            if (useRoot)
                fullpath = path;
            else
                fullpath = XmlRegistryKey.BuildPath(_section, path);

            return _xmlReg.GetLongValue(fullpath, valueName, defaultVal, out lval);
        }

        public bool GetProfileBool(string path, string valueName, out bool bVal)
        {
            string fullpath = XmlRegistryKey.BuildPath(_section, path);

            // Passes -1 to the int-typed default of GetBooleanValue, the same value IsEngineOnly
            // uses.
            return _xmlReg.GetBooleanValue(fullpath, valueName, -1, out bVal);
        }

        public bool GetProfileBool(string path, string valueName, out bool bVal, bool defaultVal)
        {
            string fullpath = XmlRegistryKey.BuildPath(_section, path);

            int    iVal;
            // GetBooleanValue takes its default as an int, so true is passed as 1 and false as 0.
            if (defaultVal) iVal = 1;
            else iVal = 0;

            return _xmlReg.GetBooleanValue(fullpath, valueName, iVal, out bVal);
        }

        public bool GetProfileBool(string path, string valueName, out bool bVal, bool defaultVal, bool useRoot)
        {
            string fullpath;
            if (useRoot)
                fullpath = path;
            else
                fullpath = XmlRegistryKey.BuildPath(_section, path);

            // Same 1/0 mapping as the overload above, applied after choosing between the absolute
            // and section-relative path.
            int iVal;
            if (defaultVal) iVal = 1;
            else iVal = 0;

            return _xmlReg.GetBooleanValue(fullpath, valueName, iVal, out bVal);
        }

        #endregion

        #region Other Public Methods

        public bool KeyExist(string path)
        {
            // Joins by plain concatenation rather than XmlRegistryKey.BuildPath. With prefix
            // SHIPNET2000/LOGGING/ and path DF the key checked is SHIPNET2000/LOGGING/DF, and no
            // separator is inserted for a prefix-less section.
            return _xmlReg.KeyExists(_section + path);
        }

        public bool RemoveKey(string path)
        {
            // Builds the path by the same plain concatenation as KeyExist, so both see the same
            // key for the same argument.
            return _xmlReg.DeleteElement(_section + path);
        }

        #endregion

        #region Enumerating Methods

        /// <summary>
        /// Enumerates all of the subkeys stored in the current section.  NOTE: This is not the entire section.
        /// </summary>
        /// <param name="path"></param>
        /// <returns>List(string) of all of the subkeys names found in the current section</returns>
        public List<string> EnumSubKeys(string path)
        {
            List<string> retList = new List<string>();
            // The false flag asks GetSubs for child key names. The list returned is whatever
            // GetSubs yields, not the one created above.
            retList = _xmlReg.GetSubs(_section + path, false);
            return retList;
        }

        /// <summary>
        /// Enumerates all of the values contained in the direct current Key.  NOTE: This does not pull all of the values in the current section, just THIS key.
        /// </summary>
        /// <param name="path"></param>
        /// <returns>List(string) of all of the values given as string</returns>
        public List<string> EnumValues(string path)
        {
            List<string> retList = new List<string>();
            // The true flag asks GetSubs for value entries instead of child keys.
            retList = _xmlReg.GetSubs(_section + path, true);
            return retList;
        }

        /// <summary>
        /// Returns the string value of the element passed into the method
        /// </summary>
        /// <param name="path"></param> path to the element
        /// <param name="valueName"></param> the description of the value being passed in
        /// <param name="value"></param> the value that is being read
        /// <returns></returns> returns the value that was read
        public string GetManagerString(string path, string valueName, out string value)
        {
            // Goes through the section-relative overload with a null default. The bool it returns
            // is dropped, so a missing value is seen only as a null or default string.
            GetProfileString(path, valueName, out value);
            return value;
        }   

        #endregion

        #region Shared    

        public string GetEnumDescription(Enum value)
        {
            // Looks the enum member up by its name through reflection. Sections.GUI resolves to
            // the field GUI and returns "GUI DESCRIPTION".
            FieldInfo fi = value.GetType().GetField(value.ToString());

            DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(
                typeof(DescriptionAttribute), false);

            // A member without a DescriptionAttribute falls back to its name. A number outside the
            // enum has no field, so fi is null and the call above throws before this line.
            if (attributes.Length > 0)
                return attributes[0].Description;
            else
                return value.ToString();
        }

        /// <summary>
        /// Used to build a file path.
        /// </summary>
        /// <param name="paths"></param>
        /// <returns></returns>
        public string BuildPath(params string[] paths)
        {
            // Joins with backslashes for file system paths. This is separate from the static
            // XmlRegistryKey.BuildPath used for store paths.
            StringBuilder sb = null;

            foreach (string p in paths)
            {
                // The first part is taken as is, without any separator in front of it.
                if (sb == null)
                    sb = new StringBuilder(p);
                else
                {
                    // The length check guards the index below when the first part was empty. In
                    // that case a backslash is added, so ("", "x") gives \x.
                    if (sb.Length > 0)
                    {
                        if ('\\'.Equals(sb[sb.Length - 1]))
                        {
                            //since the path string ends in one back slash
                            //we know we don't need to add one before we
                            //append the next string.
                            sb.Append(p);
                            // Only a trailing backslash on what has been built so far is checked.
                            // A leading backslash on the next part is kept, so ("C:\Logs",
                            // "\Client") gives C:\Logs\\Client.
                            continue;
                        }
                    }
                    //whenever we encounter this line of code
                    //it means that the above if statement failed
                    //and we need to append a back slash before
                    //our next string.
                    sb.Append('\\');
                    // ("C:\Logs", "Client") gives C:\Logs\Client, and ("C:\Logs\", "Client") gives
                    // the same result.
                    sb.Append(p);
                }
            }

            // Only true when no parts were passed, since any first part creates the builder.
            if (sb == null)
                return string.Empty; 

            return sb.ToString();
        }

        #endregion
    }
}
