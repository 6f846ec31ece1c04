/*
 * Shared helpers for the backup and restore classes: short and long path conversion through
 * kernel32, registry lookups of the installed version and folder, recursive folder copy, parsing
 * of the server ini with its encoded password, service stop and start, the close check and an MD5
 * digest. getDBinfo ties several together: it reads the ini, resolves relative tool paths with
 * getRelativeLocation and decodes the password with decryptDBPassword. The service and close
 * helpers each create their own xmlhandler to read service names, tables and columns from
 * configuration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.ServiceProcess;
using System.Management;

namespace BackupRestore
{
    class brparent
    {
        /// <summary>
        /// Buffer size in characters for both path conversion calls.
        /// </summary>
        const int MAX_PATH = 260;

        [System.Runtime.InteropServices.DllImport("kernel32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern int GetShortPathName(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPTStr)] string path,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPTStr)] System.Text.StringBuilder shortPath,
            int shortPathLength);

        [System.Runtime.InteropServices.DllImport("kernel32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern int GetLongPathName(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPTStr)] string path,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPTStr)] System.Text.StringBuilder longPath,
            int longPathLength);

        /// <summary>
        /// Returns the 8.3 short form of an existing path; the count returned by the API is not
        /// checked, so the result is whatever the 260-character buffer holds after the call.
        /// </summary>
        public static string GetShortPath(string path)
        {
            System.Text.StringBuilder shortPath = new System.Text.StringBuilder(MAX_PATH);

            BackupRestore.brparent.GetShortPathName(path, shortPath, MAX_PATH);

            return shortPath.ToString();
        }

        /// <summary>
        /// Same pattern in the other direction, expanding short names to their long form.
        /// </summary>
        public static string GetLongPath(string path)
        {
            System.Text.StringBuilder longPath = new System.Text.StringBuilder(MAX_PATH);

            BackupRestore.brparent.GetLongPathName(path, longPath, MAX_PATH);

            return longPath.ToString();
        }

        /// <summary>
        /// Joins the SoftwareVersion and SoftwareRevision registry values; a missing value reads as
        /// null, which string concatenation treats as empty.
        /// </summary>
        public string getInstalledVersion()
        {
            string installed_version = (string)Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Federal Express\\PriraVik Powership Plus Server\\Install", "SoftwareVersion", null) + (string)Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Federal Express\\PriraVik Powership Plus Server\\Install", "SoftwareRevision", null);
            return installed_version;
        }

        /// <summary>
        /// Reads the install folder from the registry; the result is null when the key or value is
        /// absent.
        /// </summary>
        public string getInstallLocation()
        {
            string installed_location = (string)Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\PriraVik\\CALBEREN", "InstallDir", null);
            return installed_location;
        }

        /// <summary>
        /// Copies a folder tree, files first and then each subfolder recursively, overwriting files
        /// already present in the target.
        /// </summary>
        protected void copyFolder(string source, string destination)
        {
            DirectoryInfo di = new DirectoryInfo(source);
            DirectoryInfo[] diA = di.GetDirectories();

            if (!Directory.Exists(destination))
            {
                Directory.CreateDirectory(destination);
            }

            FileInfo[] fi = di.GetFiles();
            foreach (FileInfo f in fi)
            {
                string newfile = PathCombine(destination, f.Name);
                f.CopyTo(newfile, true);
            }

            foreach (DirectoryInfo d in diA)
            {
                string newdirec = PathCombine(destination, d.Name);
                copyFolder(d.FullName, newdirec);
            }
        }

        /// <summary>
        /// A path starting with ".." has those two characters replaced by the install folder, e.g.
        /// "..\win32\tool.exe" becomes the install folder followed by "\win32\tool.exe"; other
        /// paths pass through unchanged.
        /// </summary>
        protected string getRelativeLocation(string filename)
        {
            if (filename.Substring(0, 2) == "..")
            {
                return (getInstallLocation() + filename.Substring(2) );
            }
            else
            {
                return (filename);
            }
        }

        /// <summary>
        /// Decodes the ini password: after skipping the first character, each pair of hex digits is
        /// read as a byte and XORed with the next key character, the key repeating every four
        /// characters.
        /// </summary>
        protected string decryptDBPassword(string encryptedString)
        {
            string key = "WilA";
            string password = "";
            int keyindex = 0;
            int passindex = 1;

            // For inputs of at least two characters the loop yields Length / 2 - 1 characters; a
            // 10-character input gives 4, read from positions 1-2, 3-4, 5-6 and 7-8, leaving the
            // last character unused.
            while (password.Length <= encryptedString.Length / 2 - 2)
            {
                string tempstr = encryptedString.Substring(passindex, 2);
                long tempCode = (ushort)Convert.ToInt64(Convert.ToByte(tempstr, 16)) ^ key[keyindex];
                Char newChar = (Char)tempCode;
                password = password + newChar;
                keyindex++;
                passindex = passindex + 2;
                if (keyindex >= key.Length)
                {
                    keyindex = 0;
                }
            }
            return password;
        }

        /// <summary>
        /// Scans the ini line by line until six recognised keys have been read or the file ends,
        /// returning user, host, tool path, password and two backup folders in that order; keys not
        /// found stay as empty strings. A key that appears twice counts twice toward the six, and
        /// only the text between the first and second '=' is kept as the value.
        /// </summary>
        protected string[] getDBinfo(string serverini, int dbexe)
        {
            // { User, Host, exe, Password, output dir1, output dir2 }
            int i = 0;
            String[] info = { "", "", "", "", "", "" };

            StreamReader Fin = new StreamReader(@serverini);
            while (i < 6)
            {
                string temp1 = Fin.ReadLine();
                if (temp1 != null)
                {
                    string[] temp = temp1.Split('=');
                    if (temp[0] == "DBUserId")
                    {
                        info[0] = temp[1];
                        i++;
                    }
                    else if (temp[0] == "DBConnect")
                    {
                        info[1] = temp[1];
                        i++;
                    }
                    else if (temp[0] == "BackupExe")
                    {
                        // Mode 2 keeps the configured executable's folder but swaps the file name
                        // for dbisql.exe, the tool the callers run their SQL through.
                        if (dbexe == 2)
                        {
                            string tempDir = @getRelativeLocation(temp[1]);
                            info[2] = System.IO.Path.GetDirectoryName(tempDir) + "\\dbisql.exe";
                        }
                        else
                        {
                            info[2] = @getRelativeLocation(temp[1]);
                        }
                        // When the tool is not found, a case-sensitive replace of win32 with Bin32
                        // is applied to the path.
                        if (!File.Exists(info[2]))
                        {
                            info[2] = info[2].Replace("win32", "Bin32");
                        }
                        i++;
                    }
                    else if (temp[0] == "DBPassword")
                    {
                        info[3] = decryptDBPassword(temp[1]);
                        i++;
                    }
                    else if (temp[0] == "BackupToDir1")
                    {
                        info[4] = @getRelativeLocation(temp[1]);
                        i++;
                    }
                    else if (temp[0] == "BackupToDir2")
                    {
                        info[5] = @getRelativeLocation(temp[1]);
                        i++;
                    }
                }
                else
                {
                    break;
                }
            }
            Fin.Close();
            return info;
        }
        /// <summary>
        /// Stops each regular service in configured order, waiting up to 30 seconds; if stopping
        /// fails or times out, the service's process is looked up through WMI and killed. Every
        /// error is swallowed and the method returns true in all cases.
        /// </summary>
        protected Boolean stopServices(logger loggy)
        {
            var xmlparser = new xmlhandler();
            System.Collections.Generic.List<string> services = xmlparser.getInfo("//VERSION/SERVICES/REGULAR");
            foreach (string serv in services)
            {
                ServiceController sc = new ServiceController(serv);
                TimeSpan timeout = TimeSpan.FromSeconds(30);
                try
                {
                    loggy.write("Stopping " + sc.ServiceName);
                    sc.Stop();
                    sc.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
                }
                catch
                {
                    try
                    {
                        ManagementObject mo = new ManagementObject("Win32_service.Name='" + sc.ServiceName + "'");
                        object o = mo.GetPropertyValue("ProcessId");
                        // WMI reports ProcessId as an unsigned integer, so the boxed value is
                        // unboxed as uint before the int conversion.
                        int ProcessId = (int)(uint)o;
                        System.Diagnostics.Process process = System.Diagnostics.Process.GetProcessById(ProcessId);
                        loggy.write("Killing " + process.ToString());
                        process.Kill();
                    }
                    catch { }
                }
            }

            return true;
        }

        /// <summary>
        /// Same stop-then-kill sequence for the database service, using only the first DB entry.
        /// </summary>
        protected Boolean stopDBService(logger loggy)
        {
            var xmlparser = new xmlhandler();
            System.Collections.Generic.List<string> services = xmlparser.getInfo("//VERSION/SERVICES/DB");
            ServiceController dbsc = new ServiceController(services[0]);
            TimeSpan dbtimeout = TimeSpan.FromSeconds(30);
            try
            {
                loggy.write("Stopping " + dbsc.ServiceName);
                dbsc.Stop();
                dbsc.WaitForStatus(ServiceControllerStatus.Stopped, dbtimeout);
            }
            catch
            {
                try
                {
                    ManagementObject mo = new ManagementObject("Win32_service.Name='" + dbsc.ServiceName + "'");
                    object o = mo.GetPropertyValue("ProcessId");
                    int ProcessId = (int)(uint)o;
                    System.Diagnostics.Process process = System.Diagnostics.Process.GetProcessById(ProcessId);
                    loggy.write("Killing " + process.ToString());
                    process.Kill();
                }
                catch { }
            }

            return true;
        }

        /// <summary>
        /// Starts the regular services in reverse of the configured order, the opposite of
        /// stopServices; a service that fails to start within 30 seconds is skipped silently.
        /// </summary>
        protected Boolean startServices(logger loggy)
        {
            var xmlparser = new xmlhandler();
            System.Collections.Generic.List<string> services = xmlparser.getInfo("//VERSION/SERVICES/REGULAR");
            services.Reverse();
            foreach (string serv in services)
            {
                loggy.write("Starting " + serv);
                ServiceController sc = new ServiceController(serv);
                TimeSpan timeout = TimeSpan.FromSeconds(30);
                try
                {
                    sc.Start();
                    sc.WaitForStatus(ServiceControllerStatus.Running, timeout);
                    loggy.write(serv + " service started");
                }
                catch { }

            }
            return true;
        }

        /// <summary>
        /// Starts the first configured DB service and ignores any failure.
        /// </summary>
        protected Boolean startDBService()
        {
            var xmlparser = new xmlhandler();
            System.Collections.Generic.List<string> services = xmlparser.getInfo("//VERSION/SERVICES/DB");
            ServiceController dbsc = new ServiceController(services[0]);
            TimeSpan timeout = TimeSpan.FromSeconds(30);
            try
            {
                dbsc.Start();
                dbsc.WaitForStatus(ServiceControllerStatus.Running, timeout);
            }
            catch { }

            return true;
        }
        /// <summary>
        /// Returns true when no meter in the configured table has a positive value in any
        /// configured column, judged from the tool's text output; it returns false when rows are
        /// reported or the tool cannot be started.
        /// </summary>
        protected Boolean checkClose()
        {
            var xmlparser = new xmlhandler();
            string installDir = getInstallLocation();
            System.Collections.Generic.List<string> Columns = xmlparser.getInfo("//VERSION/BACKUP/CLOSE/COLUMNS");
            string table = xmlparser.getInfo("//VERSION/BACKUP/CLOSE/TABLE")[0];
            string[] dblist = getDBinfo(installDir + xmlparser.getInfo("//VERSION/SERVERINI")[0], 2);
            string user = dblist[0];
            string host = dblist[1];
            string exe = dblist[2];
            string pass = dblist[3];

            System.Diagnostics.Process proc = new System.Diagnostics.Process();
            proc.StartInfo.RedirectStandardOutput = true;
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.CreateNoWindow = true;
            proc.StartInfo.FileName = exe;
            proc.StartInfo.Arguments = "-c \"UID=" + user + "; pwd=" + pass + "\" -datasource \"" + host + "\" ";

            // Builds for example SELECT MeterNumber FROM T WHERE a > 0 OR b > 0; OR follows every
            // column whose value differs from the last column's.
            proc.StartInfo.Arguments += "SELECT MeterNumber FROM " + table + " WHERE ";
            foreach (string col in Columns)
            {
                proc.StartInfo.Arguments += col + " > 0 ";
                if (col != Columns[Columns.Count - 1])
                {
                    proc.StartInfo.Arguments += " OR ";
                }
            }
            proc.StartInfo.Arguments += "; -nogui";

            if (proc.Start())
            {
                StreamReader output = proc.StandardOutput;
                // ReadToEnd comes before WaitForExit, so the pipe is drained while the tool runs.
                string msg = output.ReadToEnd();
                proc.WaitForExit();

                // Searches for "0 rows" not preceded by a digit, so "10 rows" or "20 rows" are
                // passed over and only a zero count matches; a match at the very start of the
                // output is also accepted.
                int i = msg.IndexOf("0 rows");
                while (i > 0 && char.IsDigit(msg[i - 1]))
                {
                    i = msg.IndexOf("0 rows", i + 1);
                }

                if (i != -1)
                {
                    return true;
                }
                else { return false; }
            }
            else
            {
                return false;
            }
        }

        // Hash an input string and return the hash as
        // a 32 character hexadecimal string.
        protected string CalculateMD5Hash(string input)
        {
            // ASCII encoding turns any non-ASCII character into '?', and X2 gives uppercase hex,
            // two digits per byte.
            System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();

            byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
            byte[] hash = md5.ComputeHash(inputBytes);

            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("X2"));


            }

            return sb.ToString();

        }

        /// <summary>
        /// Path.Combine drops path1 when path2 is rooted, so leading separators are trimmed first:
        /// PathCombine("C:\inst", "\data") gives C:\inst\data. A path2 with a drive letter stays
        /// rooted and still replaces path1.
        /// </summary>
        public string PathCombine(string path1, string path2)
        {
            if (Path.IsPathRooted(path2))
            {
                path2 = path2.TrimStart(Path.DirectorySeparatorChar);
                path2 = path2.TrimStart(Path.AltDirectorySeparatorChar);
            }

            return Path.Combine(path1, path2);
        }
    }
}
