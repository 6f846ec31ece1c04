/*
 * Builds a backup of the installed server by staging the selected parts in a folder under the
 * roaming application-data directory. doBackup and doTempBackup first set the shared log and
 * output fields, then call the copy steps, which read their paths from xmlparser and write beneath
 * output; so the steps depend on one of those entry points having run first. Database tables are
 * exported by running the SQL tool named in the server ini through a reused Process, one run per
 * table. doBackup checks that no close is pending, writes backup.info, then packs the staging
 * folder with tarparser, while doTempBackup stops services before copying the database folder.
 */
using System;
using System.ServiceProcess;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.ComponentModel;
using System.IO;
using System.Management;



namespace BackupRestore
{
    /// <summary>
    /// Backup side of the tool; registry, ini, service, close-check and path helpers come from
    /// brparent.
    /// </summary>
    class backup : brparent
    {

        private xmlhandler xmlparser;
        private tarhandler tarparser;
        private logger log;
        /// <summary>
        /// Staging folder for the current run; each entry point assigns it before any step runs,
        /// and every copy step builds its target paths from it.
        /// </summary>
        private string output;
        /// <summary>
        /// Install directory read from the registry once, in the constructor; configured relative
        /// paths are appended to it by plain string concatenation, not through PathCombine.
        /// </summary>
        private string install;

        public backup()
        {
            xmlparser = new xmlhandler();
            tarparser = new tarhandler();
            install = getInstallLocation();

        }

        private void writeInfo(int[] backfiles)
        {
            log.write("Writing backup.info");

            string info = getInstalledVersion();

            foreach (int i in backfiles)
            {
                info += "\n" + i;
            }

            string hash = CalculateMD5Hash(info);

            using (StreamWriter fout = new StreamWriter(output + "/backup.info"))
            {
                fout.WriteLine(info);
                fout.WriteLine(hash);
            }
        }
        /// <summary>
        /// Exports the configured meter tables to CSV with the SQL tool, then copies the configured
        /// meter files into MeterConfig.
        /// </summary>
        private void backupMeter()
        {
            // Meter Config
            Directory.CreateDirectory(output + "/MeterConfig");
            System.Collections.Generic.List<string> ConfigTables = xmlparser.getInfo("//VERSION/BACKUP/METER/DB");
            System.Collections.Generic.List<string> ConfigFiles = xmlparser.getInfo("//VERSION/BACKUP/METER/FILES");
            // Mode 2 makes getDBinfo return the dbisql.exe path beside the configured backup
            // executable; indexes 0 to 3 hold user, host, tool path and decoded password.
            string[] dblist = getDBinfo(install + xmlparser.getInfo("//VERSION/SERVERINI")[0], 2);
            string user = dblist[0];
            string host = dblist[1];
            string exe = dblist[2];
            string pass = dblist[3];

            //pull database tables
            System.Diagnostics.Process MeterData = new System.Diagnostics.Process();
            MeterData.StartInfo.RedirectStandardOutput = true;
            MeterData.StartInfo.UseShellExecute = false;
            MeterData.StartInfo.CreateNoWindow = true;
            MeterData.StartInfo.FileName = @exe;

            foreach (string table in ConfigTables)
            {
                log.write("Copying " + table + " from the Database");
                // Arguments is rebuilt from scratch on each pass, so the reused Process carries no
                // text over from the previous table.
                MeterData.StartInfo.Arguments = "-c \"UID=" + user + "; pwd=" + pass + "\" -datasource \"" + host + "\" ";
                MeterData.StartInfo.Arguments += "select * from " + table + "; ";
                MeterData.StartInfo.Arguments += "output to \"" + output + "\\MeterConfig\\" + table + ".csv\" format text quote '\"' with column names; -nogui -q";
                MeterData.Start();
                // WaitForExit keeps the exports one at a time, so each tool run has ended before
                // the existence check below.
                MeterData.WaitForExit();

                // If the tool wrote nothing, an empty CSV is created so every configured table
                // still has a file in the backup.
                if (!File.Exists(@output + "\\MeterConfig\\" + table + ".csv"))
                {
                    using (File.Create(@output + "\\MeterConfig\\" + table + ".csv")) { }
                }

            }

            //pull config files
            foreach (string file in ConfigFiles)
            {
                log.write("Copying " + file);
                FileAttributes attr = File.GetAttributes(install + file);
                // A configured folder is copied straight into MeterConfig, so its contents merge
                // with the other entries instead of keeping the folder's own name.
                if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
                {
                    copyFolder(install + file, output + "/MeterConfig");
                }
                else
                {
                    // Single files land flat under their file name with overwrite on, so two
                    // entries with the same name in different folders leave only the later one.
                    File.Copy(install + file, output + "/MeterConfig/" + Path.GetFileName(file), true);
                }
            }
        }

        /// <summary>
        /// Copies the configured system files into SystemConfig, with the same folder-or-file test
        /// as the meter step.
        /// </summary>
        private void backupSystem()
        {
            // System Config
            Directory.CreateDirectory(output + "/SystemConfig");
            System.Collections.Generic.List<string> SystemFiles = xmlparser.getInfo("//VERSION/BACKUP/SYSTEM");
            foreach (string file in SystemFiles)
            {
                log.write("Copying " + file);
                FileAttributes attr = File.GetAttributes(install + file);
                if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
                {
                    // Unlike the meter step, a folder keeps its configured relative path below
                    // SystemConfig.
                    copyFolder(install + file, output + "/SystemConfig/" + file);
                }
                else
                {
                    File.Copy(install + file, output + "/SystemConfig/" + Path.GetFileName(file), true);
                }
            }
        }

        /// <summary>
        /// Exports the history tables to CSV, then runs each statement from
        /// getShipmentHistorySpecial and exports its result the same way.
        /// </summary>
        private void backupDatabase()
        {
            // History
            Directory.CreateDirectory(output + "/History");
            System.Collections.Generic.List<string> HistoryTables = xmlparser.getInfo("//VERSION/BACKUP/DATABASE/DB");
            string[] dblist = getDBinfo(install + xmlparser.getInfo("//VERSION/SERVERINI")[0], 2);
            string user = dblist[0];
            string host = dblist[1];
            string exe = dblist[2];
            string pass = dblist[3];

            //pull database tables
            System.Diagnostics.Process HistoryData = new System.Diagnostics.Process();
            HistoryData.StartInfo.RedirectStandardOutput = true;
            HistoryData.StartInfo.UseShellExecute = false;
            HistoryData.StartInfo.CreateNoWindow = true;
            HistoryData.StartInfo.FileName = @exe;


            foreach (string table in HistoryTables)
            {
                log.write("Copying the " + table + " table from the Database");
                HistoryData.StartInfo.Arguments = "-c \"UID=" + user + "; pwd=" + pass + "\" -datasource \"" + host + "\" ";
                // Only rows with status 3 are exported from these tables.
                HistoryData.StartInfo.Arguments += "select * from " + table + " where status=3; ";
                HistoryData.StartInfo.Arguments += "output to \"" + output + "\\History\\" + table + ".csv\" format text quote '\"' with column names; -nogui -q";
                HistoryData.Start();
                HistoryData.WaitForExit();

                if (!File.Exists(@output + "\\History\\" + table + ".csv"))
                {
                    using (File.Create(@output + "\\History\\" + table + ".csv")) { }
                }
            }

            // these tables are not as straight forward, they need a special clause. They cannot be treated as normal tables

            System.Collections.Generic.List<string> ControlSQL = xmlparser.getShipmentHistorySpecial();
            foreach (string specialSql in ControlSQL)
            {
                // The CSV name is the fourth space-separated word of the statement; for example
                // "select * from Ship where ..." gives Ship.
                string tableName = specialSql.Split(' ')[3];
                log.write("Pulling " + tableName + " table from the Database");
                HistoryData.StartInfo.Arguments = "-c \"UID=" + user + "; pwd=" + pass + "\" -datasource \"" + host + "\" ";
                // The configured statement replaces the plain select, and the output clause is
                // appended after a semicolon.
                HistoryData.StartInfo.Arguments += specialSql;
                // This output path is quoted, as in the loop above, so an output folder with
                // spaces still exports.
                HistoryData.StartInfo.Arguments += "; output to \"" + output + "\\History\\" + tableName + ".csv\" format text quote '\"' with column names; -nogui -q";
                HistoryData.Start();
                HistoryData.WaitForExit();

                if (!File.Exists(@output + "\\History\\" + tableName + ".csv"))
                {
                    using (File.Create(@output + "\\History\\" + tableName + ".csv")) { }
                }


            }
        }

        /// <summary>
        /// Copies the database folder named by the first TEMP entry into Database, keeping its
        /// relative path; any later entries are not used.
        /// </summary>
        private void backupTempDatabase()
        {
            // Database
            Directory.CreateDirectory(output + "/Database");
            System.Collections.Generic.List<string> DBFiles = xmlparser.getInfo("//VERSION/BACKUP/DATABASE/TEMP");

            log.write("Copying Database Folder");
            copyFolder(install + DBFiles[0], output + "/Database/" + DBFiles[0]);
        }

        /// <summary>
        /// Copies the configured rate files into Rate Files, keeping each folder's relative path
        /// and placing single files flat.
        /// </summary>
        private void backupRates()
        {
            // Rates
            Directory.CreateDirectory(output + "/Rate Files");
            System.Collections.Generic.List<string> RateFiles = xmlparser.getInfo("//VERSION/BACKUP/RATEFILES");
            foreach (string file in RateFiles)
            {
                log.write("Copying " + file);
                FileAttributes attr = File.GetAttributes(install + file);
                if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
                {
                    copyFolder(install + file, output + "/Rate Files/" + file);
                }
                else
                {
                    File.Copy(install + file, output + "/Rate Files/" + Path.GetFileName(file), true);
                }
            }
        }

        /// <summary>
        /// Returns true only when the hourly upload folder under the install directory holds no
        /// files; subfolders are not counted.
        /// </summary>
        public bool checkHUF()
        {
            string path = PathCombine(install, "PriraVik_Admn\\hourlyupload");
            string[] filesInDirectory = Directory.GetFiles(path);
            log.write("files in " + path + ": " + filesInDirectory.Length);
            if (filesInDirectory.Length > 0) { return false; }
            return true;
        }
        /// <summary>
        /// Runs a full backup on a BackgroundWorker, reporting 0, 15, 30, 45, 60 and 80 percent
        /// along the way. It returns false only when a close is required; a cancellation also
        /// returns true, and the files staged so far stay in place.
        /// </summary>
        public bool doBackup(string outfile, int[] backfiles, BackgroundWorker w, logger loggy)
        {
            log = loggy;
            log.start("BACKUP");
            log.write("Creating Temporary Directory");
            // The same staging folder is used on every run and is not emptied here, so files from
            // an earlier run remain unless overwritten.
            output = PathCombine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), (@"ApplicationData/PriraVik/Backup/Backup"));

            Directory.CreateDirectory(Path.GetFullPath(output));

            // Check if close is needed
            log.write("Close Check");
            // Each step sleeps 500 ms and then checks CancellationPending, so a cancel request
            // takes effect only at these step boundaries.
            Thread.Sleep(500);
            w.ReportProgress(0, "Checking if a Close is required...");
            // A close is required when checkClose reports meter rows with positive counts (or
            // cannot start the tool) or checkHUF finds files waiting for upload; either ends the
            // run before anything is copied.
            if ( !(checkClose()) || !checkHUF() )
            {
                log.write("Close Needed");
                return false;
            }
            log.write("No Close Needed");
            // Write backup info
            log.write("Writing Info File");
            // backup.info is written before the selected parts, so it exists even if a later step
            // is cancelled.
            writeInfo(backfiles);

            // backfiles needs at least four entries; indexes 0 to 3 select meter config, system
            // config, history and rates, and only the value 1 turns a step on.
            if (backfiles[0] == 1) // meterconfig
            {
                Thread.Sleep(500);
                if (w.CancellationPending)
                {
                    return true;
                }
                log.write("Backing up Meter Configuration");
                w.ReportProgress(15, "Backing up Meter Configuration...");
                backupMeter();
            }

            if (backfiles[1] == 1) // systemconfig
            {
                Thread.Sleep(500);
                if (w.CancellationPending)
                {
                    return true;
                }
                log.write("Backing up System Configuration");
                w.ReportProgress(30, "Backing up System Configuration...");
                backupSystem();
            }

            if (backfiles[2] == 1) // database
            {
                Thread.Sleep(500);
                if (w.CancellationPending)
                {
                    return true;
                }
                log.write("Backing up Database");
                w.ReportProgress(45, "Backing up Database Shipment History...");
                backupDatabase();
            }

            if (backfiles[3] == 1) // rates
            {
                Thread.Sleep(500);
                if (w.CancellationPending)
                {
                    return true;
                }
                log.write("Backing up Rate Files");
                w.ReportProgress(60, "Backing up Rate Files...");
                backupRates();
            }

            Thread.Sleep(500);
            if (w.CancellationPending)
            {
                return true;
            }
            log.write("Compressing Files");
            w.ReportProgress(80, "Compressing Files...");
            // The tar path sits beside the staging folder and takes the output file's name without
            // extension; for example an outfile of D:\out\site.zip gives a tar named site in the
            // staging folder's parent.
            string tar = PathCombine(Path.GetDirectoryName(output), (Path.GetFileNameWithoutExtension(outfile)));
            // The staging folder is passed in the 8.3 short form returned by GetShortPath.
            tarparser.createtar(brparent.GetShortPath(output), tar);

            if (w.CancellationPending)
            {
                return true;
            }

            // pass in { String tarfile, String zipfile }
            tarparser.zipfile(tar, outfile);

            return true;
        }

        /// <summary>
        /// Stages a temporary copy of the selected parts in its own folder, reporting 0 to 80
        /// percent; it returns false on cancellation and true once the selected steps finish.
        /// access matters only for whether the database folder is copied.
        /// </summary>
        public bool doTempBackup(string outfile, int[] backfiles, BackgroundWorker w, int access, logger loggy)
        {
            log = loggy;
            log.start("TEMP BACKUP");
            log.write("Creating Temporary Directory");
            // This folder differs from doBackup's, so a temporary copy and a staged backup do not
            // share files.
            output = PathCombine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), (@"ApplicationData/PriraVik/Backup/Restore/TempBackup"));


            Directory.CreateDirectory(Path.GetFullPath(output));
            
            if (backfiles[0] == 1) // meterconfig
            {
                Thread.Sleep(500);
                if (w.CancellationPending)
                {
                    return false;
                }
                log.write("Backing up Meter Configuration");
                w.ReportProgress(0, "Creating Temporary Meter Configuration Backup...");
                backupMeter();
            }

            if (backfiles[1] == 1) // systemconfig
            {
                Thread.Sleep(500);
                if (w.CancellationPending)
                {
                    return false;
                }
                log.write("Backing up System Configuration");
                w.ReportProgress(20, "Creating Temporary System Configuration Backup...");
                backupSystem();
            }

            // The database folder is copied when database and access 2 are both set, or whenever
            // meter config is selected. Services are stopped first so the files are not in use,
            // and they are restarted here only when the job is cancelled.
            if ( (backfiles[2] == 1 && access == 2 ) || (backfiles[0] == 1) ) // Database
            {
                Thread.Sleep(500);
                if (w.CancellationPending)
                {
                    return false;
                }
                w.ReportProgress(40, "Stopping Services...");
                log.write("Stopping Services");
                stopServices(log);
                // The regular services are stopped before the database service.
                stopDBService(log);
                Thread.Sleep(500);
                if (w.CancellationPending)
                {
                    startDBService();
                    startServices(log);
                    return false;
                }
                log.write("Backing up Database");
                w.ReportProgress(60,"Creating Temporary Database Backup...");
                backupTempDatabase();
            }

            if (backfiles[3] == 1) // rates
            {
                Thread.Sleep(500);
                if (w.CancellationPending)
                {
                    // startDBService and startServices catch their start errors, so this cancel
                    // path also runs when the database block was skipped and nothing had been
                    // stopped.
                    startDBService();
                    startServices(log);
                    return false;
                }
                log.write("Backing up Rate Files");
                w.ReportProgress(80, "Creating Temporary Rates File Backup...");
                backupRates();
            }
            return true;
        }
    }
}
