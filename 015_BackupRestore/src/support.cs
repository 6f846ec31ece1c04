/*
 * Gathers diagnostic material into a staging folder under the user's application-data directory,
 * then packs it into a gzip-compressed tar file. doSupport is the entry point: it sets the log and
 * the staging path that every helper writes into, then runs the selected helpers in a fixed order.
 * Before each stage it pauses, checks for cancellation and reports progress. The helpers copy
 * configuration, transaction logs, event logs, web-service logs, database material and rate files,
 * taking relative source paths from xmlhandler queries joined to the install location. Finally
 * tarhandler builds a tar beside the staging folder and compresses it to the requested output
 * file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.IO;

namespace BackupRestore
{
    class support : brparent
    {
        /// <summary>
        /// Staging folder that every helper writes below. It is assigned only in doSupport, so the
        /// helpers depend on doSupport having set it first.
        /// </summary>
        string output;
        /// <summary>
        /// Builds the tar from the staging folder and then compresses it. It is created once per
        /// instance in the constructor.
        /// </summary>
        tarhandler tarparser;
        /// <summary>
        /// Answers the path queries that give relative source locations, and supplies the
        /// transaction log list.
        /// </summary>
        xmlhandler xmlparser;
        /// <summary>
        /// Taken from doSupport's argument. Every helper writes through it, so it stays null until
        /// doSupport runs.
        /// </summary>
        logger log;

        /// <summary>
        /// Writes an opened event log to a file and returns false on failure; with SetLastError
        /// set, the error code is kept for the caller.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true,
           CharSet = CharSet.Auto)]
        static extern bool BackupEventLog(IntPtr hEventLog,
           string backupFile);

        /// <summary>
        /// Opens an event log by name; geteventlogs passes null as the server name, which selects
        /// the local machine.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true,
           CharSet = CharSet.Auto)]
        static extern IntPtr OpenEventLog(string lpUNCServerName,
           string lpSourceName);

        /// <summary>
        /// Releases a handle from OpenEventLog; in geteventlogs each open is followed by exactly
        /// one close.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool CloseEventLog(IntPtr hEventLog);

        public support()
        {
            xmlparser = new xmlhandler();
            tarparser = new tarhandler();
        }

        /// <summary>
        /// Copies each relative path listed under the METERANDSYSTEM query from the install
        /// location into "Meter and System Configuration", appending the same relative path to the
        /// destination.
        /// </summary>
        int getmetersystem()
        {
            string program_dir = getInstallLocation();
            Directory.CreateDirectory(output + "/Meter and System Configuration");
            foreach (string temp in xmlparser.getInfo("//VERSION/SUPPORT/METERANDSYSTEM"))
            {
                log.write("Copying " + temp);
                // Both sides go through GetShortPath before the relative entry is appended; an
                // entry "\Cfg" under install folder "C:\P" copies "C:\P\Cfg" to the configuration
                // folder plus "\Cfg".
                copyFolder(GetShortPath(program_dir + temp), GetShortPath(output + "/Meter and System Configuration")+temp);
            }
            return 1;
        }

        /// <summary>
        /// Copies each transaction log file into one flat "Transaction Logs" folder. A file that is
        /// missing or fails to copy is logged as not present, and the loop moves on to the next
        /// location.
        /// </summary>
        bool gettranslogs()
        {
            List<string> locations = xmlparser.getTransLogLocation(getInstallLocation());
            Directory.CreateDirectory(output + "/Transaction Logs/");
            foreach (string location in locations)
            {
                log.write("Copying " + location);
                try
                {
                    string dirname = Path.GetDirectoryName(location);
                    // Keeps only the part after the directory and its separator, so
                    // "D:\Logs\t1.log" gives "t1.log"; same-named files from different folders
                    // therefore share one target.
                    string filename = location.Substring(dirname.Length + 1);
                    string outdirectory = GetShortPath(output + "/Transaction Logs/" + filename);
                    // Falls back to the unshortened target path when GetShortPath yields an empty
                    // string.
                    if (outdirectory.Length < 1)
                    {
                        outdirectory = output + "/Transaction Logs/" + filename;
                    }
                    // No overwrite flag is passed, so an existing target throws and is logged
                    // through the catch below as not present.
                    File.Copy(location, outdirectory);
                }
                catch (Exception)
                {
                    log.write(location + " not present");
                }
            }
            return true;
        }

        /// <summary>
        /// Exports the Application, System and PriraVikApplications event logs to .evtx files in
        /// "Event Logs", using one handle per log.
        /// </summary>
        bool geteventlogs()
        {
            IntPtr hlogAppl;
            bool status = true;

            Directory.CreateDirectory(output + "/Event Logs");
            log.write("Exporting /Event Logs/Application.evtx");
            hlogAppl = OpenEventLog(null, "Application");
            status = BackupEventLog(hlogAppl, output + "/Event Logs/Application.evtx");
            CloseEventLog(hlogAppl);
            log.write("Exporting /Event Logs/System Events.evtx");
            hlogAppl = OpenEventLog(null, "System");
            status = BackupEventLog(hlogAppl, output + "/Event Logs/System Events.evtx");
            CloseEventLog(hlogAppl);
            log.write("Exporting /Event Logs/PriraVik.evtx");
            hlogAppl = OpenEventLog(null, "PriraVikApplications");
            status = BackupEventLog(hlogAppl, output + "/Event Logs/PriraVik.evtx");
            CloseEventLog(hlogAppl);

            return status;
        }

        /// <summary>
        /// Copies the PriraVikWebSvcsLog folder from the user's application-data directory into
        /// "Web Service Logs".
        /// </summary>
        bool getwebservicelogs()
        {
            Directory.CreateDirectory(output + "/Web Service Logs");
            string source_dir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/PriraVikWebSvcsLog";
            copyFolder(source_dir, output + "/Web Service Logs");
            return true;
        }

        /// <summary>
        /// option is a two-character flag string built by doSupport: the first character selects
        /// the live database backup and the second the copy of both backup folders. "10" runs only
        /// the first part and "11" runs both; each character is tested against '1'.
        /// </summary>
        bool getdatabase(string option)
        {
            string program_dir = getInstallLocation();
            string server_location = program_dir + xmlparser.getInfo("//VERSION/SUPPORT/SERVERINI")[0];
            string scripts_location = program_dir + xmlparser.getInfo("//VERSION/SUPPORT/DATABASE/PriraVik_Scripts")[0];
            // In mode 1, getDBinfo's array is read here by position as user id, DSN, backup tool
            // path, password, backup 1 folder and backup 2 folder.
            string[] temp = getDBinfo(server_location, 1);
            string userid = temp[0];
            string dsn = temp[1];
            string pass = temp[3];
            string dbbackuploc = temp[2];
            string backup1loc = temp[4];
            string backup2loc = temp[5];

            //Active
            if (option[0] == '1'){
                log.write("Copying /Ship Database Active/PriraVik_Scripts");
                Directory.CreateDirectory(output + "/Ship Database Active/PriraVik_Scripts");
                copyFolder(scripts_location, output + "/Ship Database Active/PriraVik_Scripts");
                log.write("Running DBBackup");
                //DBBACKUP
                Process dbbackup = new Process();
                // The backup tool is started directly rather than through the shell, with no
                // console window.
                dbbackup.StartInfo.RedirectStandardOutput = true;
                dbbackup.StartInfo.UseShellExecute = false;
                dbbackup.StartInfo.CreateNoWindow = true;
                dbbackup.StartInfo.FileName = dbbackuploc;
                // The connection string carries the user, password and DSN, and the destination is
                // the "Active" subfolder of the staging area.
                dbbackup.StartInfo.Arguments = "-c \"UID=" + userid + ";pwd=" + pass + ";dsn=" + dsn + "\" -y -q \"" + output + "/Ship Database Active/Active/\"";
                // In the logged command line, every occurrence of the password is replaced by the
                // word PASSWORD. An empty password skips the replacement, because String.Replace
                // rejects an empty search string.
                string temploc = dbbackup.StartInfo.FileName + " " + (string.IsNullOrEmpty(pass) ? dbbackup.StartInfo.Arguments : dbbackup.StartInfo.Arguments.Replace(pass, "PASSWORD"));
                log.write("Running " + temploc);
                dbbackup.Start();
                // Blocks until the tool exits, so its files exist before the staging folder is
                // archived.
                dbbackup.WaitForExit();
            }
            // Creates the three destination folders first, then copies backup 1, backup 2 and the
            // scripts folder into them.
            if (option[1] == '1'){
                log.write("Copying /Ship Database Backup/Backup 1");
                Directory.CreateDirectory(output + "/Ship Database Backup/Backup 1");
                log.write("Copying /Ship Database Backup/Backup 2");
                Directory.CreateDirectory(output + "/Ship Database Backup/Backup 2");
                log.write("Copying /Ship Database Backup/PriraVik_Scripts");
                Directory.CreateDirectory(output + "/Ship Database Backup/PriraVik_Scripts");
                //Backup 1
                log.write("Copying /Ship Database Backup/Backup 1");
                copyFolder(backup1loc, output + "/Ship Database Backup/Backup 1");
                //Backup 2
                log.write("Copying /Ship Database Backup/Backup 2");
                copyFolder(backup2loc, output + "/Ship Database Backup/Backup 2");
               //Scripts
                log.write("Copying /Ship Database Backup/PriraVik_Scripts");
                copyFolder(scripts_location, output + "/Ship Database Backup/PriraVik_Scripts");
            }
            return true;
        }

        /// <summary>
        /// With meter -1 the whole rate file folder is copied. Otherwise each application folder
        /// contributes its shared subfolder, the subfolder named after the meter, subfolders
        /// matching the meter's customer number, and its own files; a top-level "shared" folder is
        /// copied whole.
        /// </summary>
        bool getratefiles(int meter)
        {
            string output_dir = output + "/Rate Files";
            string program_dir = getInstallLocation() + xmlparser.getInfo("//VERSION/SUPPORT/RATEFILES/dotNetRating")[0];
            Directory.CreateDirectory(output_dir);
            program_dir = GetShortPath(program_dir);
            output_dir = GetShortPath(output_dir);
            if (meter == -1)
            {
                log.write("Copying dotNetRatings Folder");
                //Copy all folders in Rate Files
                copyFolder(program_dir, output_dir);
            }
            else
            {
                log.write("Copying Meter Number " + meter.ToString() + "'s Rate Files");
                //Copy certian folders in Rate Files
                output_dir = output_dir + "\\" + meter.ToString();
                // In mode 2, getDBinfo gives user id, DSN, query tool path and password at
                // positions 0 to 3.
                string[] temp = getDBinfo(getInstallLocation() + xmlparser.getInfo("//VERSION/SUPPORT/SERVERINI")[0], 2);
                string userid = temp[0];
                string dsn = temp[1];
                string dbaccloc = temp[2];
                string pass = temp[3];
                Process sqlget = new Process();
                sqlget.StartInfo.RedirectStandardOutput = true;
                sqlget.StartInfo.UseShellExecute = false;
                sqlget.StartInfo.CreateNoWindow = true;
                sqlget.StartInfo.FileName = dbaccloc;
                sqlget.StartInfo.Arguments = "-c \"UID=" + userid + "; pwd=" + pass + "\" -datasource \"" + dsn + "\" ";
                sqlget.StartInfo.Arguments += "select CustNbr from Customer where MeterNbr = " + meter + "; ";
                sqlget.StartInfo.Arguments += "-nogui";
                string customerNumber = "";
                if (sqlget.Start())
                {
                    StreamReader msg = sqlget.StandardOutput;
                    // The whole output is read before WaitForExit, so the child cannot block on a
                    // full redirected output pipe while this thread waits for it.
                    string[] lines = msg.ReadToEnd().Split('\n');
                    sqlget.WaitForExit();
                    // The third output line (index 2) is taken as the customer number text. With
                    // fewer lines it stays empty, and then only shared and meter-named folders
                    // match.
                    if (lines.Length > 2)
                    {
                        customerNumber = lines[2];
                    }
                }

                DirectoryInfo dir1 = new DirectoryInfo(program_dir);
                foreach (DirectoryInfo folders in dir1.GetDirectories())
                {
                    log.write("Copying " + folders.Name);
                    Directory.CreateDirectory(output_dir + "\\" + folders.Name);
                    if (folders.Name == "shared")
                    {
                        //Copy shared folder
                        copyFolder(folders.FullName, output_dir + "\\" + folders.Name);
                    }
                    else
                    {
                        //Copy Meter number and shared folders inside of the appName folder
                        foreach (DirectoryInfo folders2 in folders.GetDirectories())
                        {
                            // The customer test is a substring match on that raw line, so customer
                            // text "1234" selects folders named "1234", "23" or "4". Empty
                            // customer text matches no non-empty folder name.
                            if (folders2.Name == "shared" || folders2.Name == meter.ToString() || customerNumber.IndexOf(folders2.Name) != -1)
                            {
                                copyFolder(folders2.FullName, output_dir + "\\" + folders.Name + "\\" + folders2.Name);
                            }
                        }
                        //Copy files inside of the appname folder
                        foreach (FileInfo fileInfo in folders.GetFiles())
                        {
                            string target = output_dir + "\\" + folders.Name + "\\" + fileInfo.Name;
                            // Overwrites any existing target file.
                            File.Copy(fileInfo.FullName, target, true);
                        }
                    }
                }
                File.Delete("temp.temp");
            }
            return true;
        }

        /// <summary>
        /// supfiles is read by index: 0 configuration, 1 transaction logs, 2 event logs, 3 web
        /// service logs, 5 and 6 the two database options, and 7 the rate file meter. Indices 0 to
        /// 6 must equal 1 to run. Cancellation seen before any stage returns at once, leaving the
        /// staging folder partly filled and no archive written.
        /// </summary>
        public void doSupport(string outfile, int[] supfiles, System.ComponentModel.BackgroundWorker w, logger loggy)
        {
            // Must be assigned before any helper runs, since they all log through this field.
            log = loggy;
            log.start("SUPPORT");
            //Create dir
            output = PathCombine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ApplicationData/PriraVik/Backup/Support");
            Directory.CreateDirectory(Path.GetFullPath(output));
            if (supfiles[0] == 1)
            {
                // Every stage follows the same sequence: a half-second pause, a cancellation
                // check, then a fixed progress value (0, 16, 32, 48, 60 and 72, then 84 for
                // compression).
                Thread.Sleep(500);
                if (w.CancellationPending)
                {
                    return;
                }
                w.ReportProgress(0, "Copying Meter and System Configuration...");
                log.write("Copying Meter and System Configuration");
                //Copy Meter and System
                getmetersystem();
            }
            if (supfiles[1] == 1)
            {
                Thread.Sleep(500);
                if (w.CancellationPending)
                {
                    return;
                }
                w.ReportProgress(16, "Copying Transaction Logs...");
                log.write("Copying Transaction Logs");
                //Copy Transaction Logs
                gettranslogs();
            }
            if (supfiles[2] == 1)
            {
                Thread.Sleep(500);
                if (w.CancellationPending)
                {
                    return;
                }
                w.ReportProgress(32, "Copying Event Logs...");
                log.write("Copying Event Logs");
                //Copy Event Logs
                geteventlogs();
            }

            if (supfiles[3] == 1)
            {
                Thread.Sleep(500);
                if (w.CancellationPending)
                {
                    return;
                }
                w.ReportProgress(48, "Copying Web Service Logs...");
                log.write("Copying Web Service Logs");
                //Copy WebService Logs
                getwebservicelogs();
            }

            
            if (supfiles[5] == 1 || supfiles[6] == 1)
            {
                Thread.Sleep(500);
                if (w.CancellationPending)
                {
                    return;
                }
                w.ReportProgress(60, "Copying Ship Database...");
                log.write("Copying Ship Database");
                //Copy Database
                string dboption = supfiles[5].ToString() + supfiles[6].ToString();
                getdatabase(dboption);
            }
            // This slot carries a meter number, or -1 for all rate files, rather than a 0/1 flag,
            // so it is compared with zero and passed through unchanged.
            if (supfiles[7] != 0)
            {
                Thread.Sleep(500);
                if (w.CancellationPending)
                {
                    return;
                }
                w.ReportProgress(72, "Copying Rate Files...");
                log.write("Copying Rate Files");
                //Copy Ratefiles
                getratefiles(supfiles[7]);
            }
            Thread.Sleep(500);
            if (w.CancellationPending)
            {
                return;
            }
            w.ReportProgress(84, "Compressing Files...");
            log.write("Compressing Files");
            // The tar goes beside the staging folder, named after outfile without its last
            // extension: outfile "C:\out\support.tgz" gives a tar named "support" in the Backup
            // folder.
            string tarpath = PathCombine(Path.GetDirectoryName(output), Path.GetFileNameWithoutExtension(outfile));
            // tarhandler names entries relative to the input folder's parent, so "Support" becomes
            // the top entry of every path in the archive.
            tarparser.createtar(GetShortPath(output), tarpath);
            //Zip
            if (w.CancellationPending)
            {
                return;
            }
            // Writes the gzip form of the tar to outfile; the uncompressed tar is left where it
            // is.
            tarparser.zipfile(tarpath, outfile);
        }
    }
}
