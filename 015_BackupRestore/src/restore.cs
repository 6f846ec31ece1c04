/*
 * Restores a backup archive onto an installed system in two phases that share the segment flags,
 * extracted folder and logger held in fields. load unpacks the archive into a staging folder under
 * the user's application data folder. It refuses to continue unless the system and its database
 * hold no data, then verifies the info file's hash and version and checks that each name the XML
 * configuration lists for a flagged segment is present. doRestore or doTempRestore then read from
 * that folder: they stop services, process each flagged segment (meter configuration, system
 * configuration, history database, rate files) and restart services, reporting progress through
 * the BackgroundWorker. Tables are imported by launching the command-line database tool named in
 * the server ini data, and files go to XML-configured destinations through fileCopy, which either
 * copies verbatim or rewrites as text.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.IO;
using System.Diagnostics;
using System.ServiceProcess;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;

namespace BackupRestore
{
    class restore : brparent
    {
        /// <summary>
        /// Segment flags from the last successful load: index 0 meter, 1 system, 2 history
        /// database, 3 rate files, where 1 means the segment is present in the backup.
        /// </summary>
        private int[] files;
        /// <summary>
        /// File names, compared case-insensitively, that fileCopy copies byte for byte instead of
        /// passing through dumpfile.
        /// </summary>
        private List<String> overwritefiles;
        private String install;
        /// <summary>
        /// Extracted Backup folder set by a successful load; every restore method builds its source
        /// paths from it, so load must succeed before doRestore.
        /// </summary>
        private String inputfolder;
        /// <summary>
        /// Source of table lists, file lists and destination paths, fetched by XPath queries under
        /// //VERSION.
        /// </summary>
        private xmlhandler xmlparser;
        private tarhandler tarparser;
        /// <summary>
        /// Assigned by each public entry point and used by all private helpers, so those helpers
        /// only work after load, doRestore or doTempRestore has set it.
        /// </summary>
        private logger log;

        public restore()
        {
            // The install location and overwrite list are resolved once here; fileCopy fails if
            // overwritefiles is not set.
            xmlparser = new xmlhandler();
            tarparser = new tarhandler();
            install = getInstallLocation();
            overwritefiles = xmlparser.getOverwriteFiles();
        }

        /*
         * SECTION 1: LOAD
         * 
         * Loads in the file specified by input (full path of file), checks the installed database state
         * and returns the restorable segments in the backup file to the GUI
         */
        // Function called to ingest backup file and display segment options to user interface
        public int[] load(String input, BackgroundWorker w, logger loggy)
        {
            //Create a temporary staging location on installed machine to unzip backup file
            String backupFolder = PathCombine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ApplicationData/PriraVik/Backup/Restore/");
            // The staging path is fixed, so each load extracts into the same place and later reads
            // its Backup subfolder.
            Directory.CreateDirectory(backupFolder);

            //Call Separated Functions from the load section
            log = loggy;
            log.start("RESTORE LOAD");
            log.write("Checking for Clean System");
            w.ReportProgress(0, "Checking for Clean System...");
            // Error result: only slot 0 gets a negative code (-3 system not empty, -1 expected
            // file missing, -2 version mismatch) and slots 1 to 3 stay 0; cancellation returns
            // null instead.
            int[] mitigation = new int[4];

            //Check for Clean Database for restore and exit if not clean
            if (!checkClean(w)) {
                mitigation[0] = -3;
                return mitigation;
            }
            System.Threading.Thread.Sleep(500);

            //Un zip the file specified by input
            w.ReportProgress(33, "Decompressing Backup File...");
            if (w.CancellationPending) { return null; }
            log.write("Unzipping File");
            // unzip returns the path of the unpacked archive, which untar then expands; the code
            // that follows expects the tree under backupFolder/Backup.
            String backup = tarparser.unzip(input, backupFolder);
            if (w.CancellationPending) { return null; }
            
            //Untar the file specified
            log.write("Untarring File");
            tarparser.untar(backup);

            //Read the backup info file from the start folder
            String path = PathCombine(backupFolder, "Backup");
            log.write("Reading Backup Info");
            // backupInfo holds six lines: version, four segment flags and a hash; a hash mismatch
            // has already replaced the version with "-4", so the version check below compares that
            // marker.
            String[] backupInfo = readInfo(path);
            System.Threading.Thread.Sleep(500);
            //Check if file is compatible with current installed version
            log.write("Checking Files and Version");
            if (w.CancellationPending) { return null; }
            w.ReportProgress(66, "Checking Files and Version...");
            log.write("Checking Version Compatibility");

            if (checkVersion(backupInfo[0])) {

                //Check to see if all supported files are there as specifed by the files array
                log.write("Checking Files List");
                if (w.CancellationPending) { return null; }
                // Example: info lines "7.1", "1", "0", "1", "1", hash give flags {1, 0, 1, 1}, so
                // only the meter, history and rate segments are checked.
                if (fileCheck(convertArray(backupInfo), path))
                {
                    //Store the restored parts of unzipped file in memory
                    files = convertArray(backupInfo);
                    // Plain concatenation works because backupFolder ends with '/'; the result
                    // names the same folder readInfo used.
                    inputfolder = backupFolder + "Backup";
                    return files;
                }
                else
                {
                    mitigation[0] = -1;
                    log.write("Expected File(s) Missing");
                    return mitigation;
                }
            }
            else
            {
                mitigation[0] = -2;
                log.write("Version Mismatch");
                return mitigation;
            }
        }
        //Check whether restore Database already clean on install
        private Boolean checkClean(BackgroundWorker w)
        {
            // The database service is started first because checkDatabase queries the running
            // server.
            startDBService();

            log.write("Checking for Shipping Data");
            
            // Shipping data found by checkClose stops the load before the database is queried; the
            // user is told with a modal message box.
            if (!checkClose()) {
                log.write("Shipping Data Exists on the System");
                System.Windows.Forms.MessageBox.Show("Shipping Data exists on the system! Please perform a clean install prior to attempting to restore backed up data. For assistance contact PriraVik Technical Support at 1-800-555-0100 for clean database", "Backup & Restore", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            
            log.write("No Shipping Data Found");
            log.write("Checking for Clean Database");
            // Cancelling between the two checks returns false, which load reports as -3, the same
            // as a non-empty system.
            if (w.CancellationPending) { return false; }
           
            if (!checkDatabase())
            {
                log.write("Database Contains Data");
                System.Windows.Forms.MessageBox.Show("Database contains data! Restore may only be performed on a clean database. Restore Process is cancelled", "Backup & Restore", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;

            }
            log.write("Database Is Empty");
            return true;
        }

        private Boolean checkDatabase()
        {
            //Load in Table Information to Check
            List<String> tables = xmlparser.getInfo("//VERSION/RESTORE/METER/DB");

            //Load in Meter Db information from ServerIni
            String[] dbinfo = getDBinfo(install + xmlparser.getInfo("//VERSION/SERVERINI")[0], 2);
            String dbuser = dbinfo[0];
            String dbserver = dbinfo[1];
            String dbcom = dbinfo[2];
            String dbpassword = dbinfo[3];

            Process proc = new Process();
            proc.StartInfo.RedirectStandardOutput = true;
            proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.CreateNoWindow = true;
            proc.StartInfo.FileName = dbcom;
            // The tool receives connection options, then one SQL statement, then -nogui; for
            // tables A and B the statement is SELECT ((SELECT COUNT(*) FROM A) + (SELECT COUNT(*)
            // FROM B)) AS TOTAL;.
            proc.StartInfo.Arguments = "-c \"UID=" + dbuser + "; pwd=" + dbpassword + "\" -datasource \"" + dbserver + "\" ";
            proc.StartInfo.Arguments += "SELECT (";
            foreach (String table in tables)
            {
                proc.StartInfo.Arguments += "(SELECT COUNT(*) FROM " + table + ")";
                // Joins the counts with " + " after every table whose name differs from the last
                // entry, so the sum closes without a trailing operator.
                if (table != tables[tables.Count - 1])
                {
                    proc.StartInfo.Arguments += " + ";
                }
            }
            proc.StartInfo.Arguments += ") AS TOTAL; -nogui";
            if (proc.Start())
            {
                StreamReader output = proc.StandardOutput;
                proc.WaitForExit();
                // The total is taken from the third output line and parsed as an integer; text
                // that is not a number makes Convert throw FormatException.
                int result = Convert.ToInt32(output.ReadToEnd().Split('\n')[2]);
                // A summed row count of 0 or 1 passes as clean; 2 or more, for example one row in
                // each of two tables, makes load return -3.
                if (result > 1)
                {
                    return false;
                }
                return true;
            }
            else
            {
                // A tool that fails to start counts as a database that is not clean.
                return false;
            }
        }
        //Check Installed Version Against file version
        private Boolean checkVersion(String inputversion)
        {
            log.write("Version Installed: " + getInstalledVersion());
            log.write("Version Backed up: " + inputversion);
            // Exact, case-sensitive string equality; no range of versions is accepted.
            if (getInstalledVersion() == inputversion)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        /**
         * Check that all files are already there as specified by the file
         * At specified location on the machine
         *
         */
        private Boolean fileCheck(int[] files, String input)
        {
            
            //Segment 1: METER
            //Check that all meter files are right there
            if (files[0] == 1)
            {
                //Get Meter DB Tables/FILES from xml file
                List<String> meterDBList = xmlparser.getInfo("//VERSION/RESTORE/METER/DB");
                // Directory entries are lowercased and the XML names are lowercased at comparison
                // time, so matching ignores case throughout this method.
                List<String> meterFileList = xmlparser.getInfo("//VERSION/RESTORE/METER/FILES");
               
                //Specify Meter Config Location for input specified
                DirectoryInfo dir = new DirectoryInfo(input + @"/MeterConfig");

                // List All Files found in Meter Config
                List<String> dir_meterDB = new List<String>();
                List<String> dir_meterFiles = new List<String>();

                // If the MeterConfig folder is absent, GetFiles throws DirectoryNotFoundException
                // rather than letting the method return false.
                foreach (FileInfo file in dir.GetFiles())
                {
                    // CSV files stand for database tables and are matched by name without
                    // extension; every other file, and every subfolder name below, is matched
                    // against the basename of a FILES entry.
                    if (file.ToString().EndsWith(".csv"))
                    {
                        dir_meterDB.Add(Path.GetFileNameWithoutExtension(file.FullName).ToLower());
                    }
                    else
                    {
                        dir_meterFiles.Add(Path.GetFileName(file.FullName).ToLower());
                    }
                }
                foreach (DirectoryInfo folder in dir.GetDirectories())
                {
                    String[] folderarray = folder.FullName.Split(new char[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries);
                    dir_meterFiles.Add(folderarray[folderarray.Length - 1]);
                }
                //Check DB files
                foreach (String table in meterDBList)
                {
                    // The first missing table ends the check; later segments are not examined.
                    if (!dir_meterDB.Exists(delegate(String s) { return s.ToLower() == table.ToLower(); }))
                    {
                        log.write(table + " file is missing");
                        return false;

                    }
                }
                //Check Meter files
                foreach (String file in meterFileList)
                {
                    if (!dir_meterFiles.Exists(delegate(String s) { return s.ToLower() == Path.GetFileName(file).ToLower(); }))
                    {
                        log.write(file + " file is missing");
                        return false;

                    }
                }
            }
            //Segment 2: SYSTEM
            //Check that all system config files are right there
            if (files[1] == 1)
            {
                //Get System Files From XML File
                List<String> systemList = xmlparser.getInfo("//VERSION/RESTORE/SYSTEM");
                List<String> dir_systemFiles = new List<String>();
                DirectoryInfo dir = new DirectoryInfo(input + @"/SystemConfig");

                // List All Files found in System Config
                foreach (FileInfo file in dir.GetFiles())
                {
                    dir_systemFiles.Add(Path.GetFileName(file.FullName).ToLower());
                }
                foreach (DirectoryInfo folder in dir.GetDirectories())
                {
                    String[] folderarray = folder.FullName.Split(new char[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries);
                    // Subfolders are recorded with a leading slash, so an XML entry "/Reports"
                    // matches folder Reports through the full-entry comparison below, while plain
                    // file entries match through their basename.
                    dir_systemFiles.Add("/" + folderarray[folderarray.Length - 1]);
                }
                foreach (String file in systemList)
                {
                    if (!dir_systemFiles.Exists(delegate(String s) { return s.ToLower() == Path.GetFileName(file).ToLower(); }))
                    {
                        if (!dir_systemFiles.Exists(delegate(String s) { return s.ToLower() == file.ToLower(); }))
                        {
                            log.write(file + " file is missing");
                            return false;
                        }
                    }
                }
            }
            //Segment 3: DATABASE
            //Check that all History DB files are right there
            if (files[2] == 1)
            {
                
                //Get Database Files from XML file
                List<String> dbList = xmlparser.getInfo("//VERSION/RESTORE/DATABASE/DB");
                List<String> dir_dbFiles = new List<String>();
                DirectoryInfo dir = new DirectoryInfo(input + @"/History");
                
                //List All Files found in History 
                foreach (FileInfo file in dir.GetFiles("*.csv"))
                {
                    // Only CSV files count for history; each XML entry is compared without its
                    // extension, so "Readings" and "Readings.csv" both match readings.csv.
                    dir_dbFiles.Add(Path.GetFileNameWithoutExtension(file.FullName).ToLower());
                }
                //Check All History Database files
                foreach (String file in dbList)
                {
                    if (!dir_dbFiles.Exists(delegate(String s) { return s.ToLower() == Path.GetFileNameWithoutExtension(file).ToLower(); }))
                    {
                        log.write(file + " file is missing");
                        return false;
                    }
                }
            }

            //Segment 4: RATE FILES
            //Check that all Rate Files are right there
            if (files[3] == 1)
            {
                //Get Rate file list from xml files
                List<String> rateList = xmlparser.getInfo("//VERSION/RESTORE/RATEFILES");
                List<String> dir_rateFiles = new List<String>();
                DirectoryInfo dir = new DirectoryInfo(input + @"/Rate Files");
                
                //List all files found inside rate file folder
                foreach (FileInfo file in dir.GetFiles())
                {
                    dir_rateFiles.Add(Path.GetFileName(file.FullName).ToLower());
                }
                foreach (DirectoryInfo folder in dir.GetDirectories())
                {
                    String[] folderarray = folder.FullName.Split(new char[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries);
                    dir_rateFiles.Add(folderarray[folderarray.Length - 1]);
                }
                
                //Check each folder for Rate File
                foreach (String file in rateList)
                {
                    if (!dir_rateFiles.Exists(delegate(String s) { return s.ToLower() == Path.GetFileName(file).ToLower(); }))
                    {
                        log.write(file + " file is missing");
                        return false;

                    }
                }
            }
            // Reached only when every flagged segment had all its listed names; segments with flag
            // 0 are never inspected.
            return true;
        }
        /*
         * SECTION 2: RESTORE
         * 
         * Function called to restore the data checked in the load section
         */
        public Boolean doRestore(int[] restorefiles, BackgroundWorker w, int access, logger loggy)
        {
            log = loggy;
            log.start("RESTORE");
            System.Threading.Thread.Sleep(500);
            if (w.CancellationPending) { return false; }
            //Stop Services
            log.write("Stopping Services");
            w.ReportProgress(0, "Stopping Services...");
            // Services stay stopped while files are replaced; a cancellation after this point
            // returns false without the restart at the end.
            stopServices(loggy);

            //Segment 1: Meter Files
            if (restorefiles[0] == 1)
            {
                System.Threading.Thread.Sleep(500);
                if (w.CancellationPending) { return false; }
                w.ReportProgress(13, "Starting DB Service...");
                // The meter segment imports tables through the database tool, so the database
                // service is started after the general stop.
                startDBService();
                System.Threading.Thread.Sleep(500);
                if (w.CancellationPending) { return false; }
                log.write("Restoring Meter Configuration");
                w.ReportProgress(26, "Restoring Meter Configuration...");
                restoreMeter();
            }
            //Segment 2: System Configuration
            if (restorefiles[1] == 1)
            {
                System.Threading.Thread.Sleep(500);
                if (w.CancellationPending) { return false; }
                log.write("Restoring System Configuration");
                w.ReportProgress(39, "Restoring System Configuration...");
                // System configuration needs no database, so there is no service start here.
                restoreSystem();
            }
            //Segment 3: Database
            if (restorefiles[2] == 1 && access == 3)
            {
                System.Threading.Thread.Sleep(500);
                if (w.CancellationPending) { return false; }
                w.ReportProgress(52, "Starting DB Service...");
                startDBService();
                System.Threading.Thread.Sleep(500);
                if (w.CancellationPending) { return false; }
                log.write("Restoring Database");
                w.ReportProgress(65, "Restoring Database...");
                restoreDatabase();
            }
            //Segment 4: Rate Files
            if (restorefiles[3] == 1)
            {
                System.Threading.Thread.Sleep(500);
                if (w.CancellationPending) { return false; }
                log.write("Restoring Rate Files");
                w.ReportProgress(77, "Restoring Rates Files...");
                restoreRates();
            }

            //Restart Services
            if (w.CancellationPending) { return false; }
            log.write("Restarting Services");
            w.ReportProgress(90, "Restarting Services...");
            // Runs only when no cancellation was seen, after all flagged segments have finished.
            startServices(loggy);

            return true;
        }

        //Temp restore section required segments
        public Boolean doTempRestore(String infolder, int[] restorefiles, BackgroundWorker w, int access, logger loggy)
        {
            //Update Backup Folder Instance Variable
            String tempFolderStore = inputfolder;
            inputfolder = PathCombine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ApplicationData/PriraVik/Backup/Restore/TempBackup");
            //Start Loggy
            log = loggy;
            log.start("TEMP RESTORE");
            System.Threading.Thread.Sleep(500);
            log.write("Stopping Services");
            w.ReportProgress(0, "Stopping Services...");
            // This path checks no cancellation and returns true once it has started services
            // again.
            stopServices(loggy);
            //Temporary Database restore
            if (restorefiles[2] == 1 && access == 2)
            {
                System.Threading.Thread.Sleep(500);
                log.write("Restoring Temporary Database");
                w.ReportProgress(17, "Restoring Temporary Database...");
                restoreTempDatabase();
            }
            //Meter Configuration restore
            if (restorefiles[0] == 1)
            {
                System.Threading.Thread.Sleep(500);
                log.write("Restoring Temporary Meter Configuration");
                w.ReportProgress(34, "Restoring Temporary Meter Configuration...");
                restoreTempMeter();
            }
            if (restorefiles[1] == 1)
            {
                System.Threading.Thread.Sleep(500);
                //System Configuration
                log.write("Restoring Temporary System Configuration");
                w.ReportProgress(51, "Restoring Temporary System Configuration...");
                // Shares restoreSystem with doRestore, so system files come from the SystemConfig
                // folder of TempBackup.
                restoreSystem();

            }
            if (restorefiles[3] == 1)
            {
                System.Threading.Thread.Sleep(500);
                //Rate Files
                log.write("Restoring Temporary Rate Files");
                w.ReportProgress(68, "Restoring Temporary Rates Files...");
                restoreTempRates();
            }

            log.write("Restarting Services");
            w.ReportProgress(85, "Starting Services...");
            startServices(loggy);
            // Restores the folder saved on entry, which is null if load never succeeded.
            inputfolder = tempFolderStore;
            return true;
        }

        //Read from backup.info file
        private String[] readInfo(String file)
        {
            int count = 0;
            // Six slots hold version, four flags and the hash; a shorter file leaves the remaining
            // slots empty.
            String[] output = {"", "", "", "", "", ""};
            // The info file is read from the Backup folder passed in, one line per slot in file
            // order.
            using (StreamReader sr = new StreamReader(file + @"\backup.info"))
            {
                while (!sr.EndOfStream)
                {
                    output[count] = sr.ReadLine();
                    count++;
                }
            }
            // The first five lines joined with newlines are hashed and compared with the sixth
            // line; any difference marks the result by setting slot 0 to "-4".
            String hashInput = output[0] + '\n' + output[1] + '\n' + output[2] + '\n' + output[3] + '\n' + output[4];
            if (CalculateMD5Hash(hashInput) != output[5])
            {
                output[0] = "-4";
            }
            return output;
        }

        //Convert Array from string to int
        private int[] convertArray(String[] array)
        {
            int[] output = new int[4];
            // An array longer than six entries gives all-zero flags, so no segment is selected.
            if(array.Length>6)
            {
                return output;
            }
            int count = 0;
            foreach(String value in array)
            {
                // Only one-character values are taken as flags, which skips the longer version and
                // hash strings; example: {"7.1", "1", "0", "1", "1", hash} gives {1, 0, 1, 1}.
                if (value.Length==1)
                {
                    output[count] = Convert.ToInt32(value);
                    count++;
                }
            }
            return output;
        }

        //Restore Section Functions

        //Restore Meter Configuration
        private void restoreMeter()
        {
            //Get Meter Files from xml file
            List<String> meterList = xmlparser.getInfo("//VERSION/RESTORE/METER/DB");
            //Load In Database connection information
            String[] dbinfo = getDBinfo(install + xmlparser.getInfo("//VERSION/SERVERINI")[0], 2);
            String dbuser = dbinfo[0];
            String dbserver = dbinfo[1];
            String dbcom = dbinfo[2];
            String dbpassword = dbinfo[3];
            //Set up process to perform input of files into DB
            Process proc = new Process();
            proc.StartInfo.RedirectStandardOutput = true;
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.CreateNoWindow = true;
            proc.StartInfo.FileName = dbcom;
            //Input each of the database files from the specified location inside of our temporary backup location
            foreach (String file in meterList)
            {
                log.write("Restoring " + file + " into the Database");
                proc.StartInfo.Arguments = "-c \"UID=" + dbuser + "; pwd=" + dbpassword + "\" -datasource \"" + dbserver + "\" ";
                // Each table is imported from MeterConfig\<table>.csv with skip 1 passed to the
                // tool, and WaitForExit makes the imports run one at a time.
                proc.StartInfo.Arguments += "input into \"" + file + "\" from \"" + GetLongPath(inputfolder) + "\\MeterConfig\\" + file + ".csv\" skip 1; -nogui -q";
                proc.Start();
                proc.WaitForExit();
            }

            //Load in all other files
            DirectoryInfo dircheck = new DirectoryInfo(inputfolder + @"/MeterConfig");
            // Non-CSV files and each subfolder are placed at the location stored in the XML node
            // named after them; a name without a node makes the [0] index throw.
            foreach (FileInfo file in dircheck.GetFiles())
            {
                if (Path.GetExtension(file.ToString())!=".csv")
                {
                    log.write("Restoring " + file);
                    String pathLocation = xmlparser.getInfo("//VERSION/RESTORE/METER/FILES/" + file.Name)[0];
                    // fileCopy decides whether the file is copied verbatim or rewritten by
                    // dumpfile.
                    fileCopy(file.FullName, getRelativeLocation(pathLocation));
                }
            }
            foreach (DirectoryInfo folder in dircheck.GetDirectories())
            {
                log.write("Restoring " + folder);
                String pathLocation = xmlparser.getInfo("//VERSION/RESTORE/METER/FILES/" + folder.Name)[0];
                copyFolder(folder.FullName, getRelativeLocation(pathLocation));

            }

        }
        //RESTORE SYSTEM CONFIG
        private void restoreSystem()
        {
            DirectoryInfo dircheck = new DirectoryInfo(inputfolder + @"/SystemConfig");
            foreach (FileInfo file in dircheck.GetFiles())
            {
                log.write("Restoring " + file);
                String pathLocation = xmlparser.getInfo("//VERSION/RESTORE/SYSTEM/" + file.Name)[0];
                fileCopy(file.FullName, getRelativeLocation(pathLocation));

            }
            foreach (DirectoryInfo folder in dircheck.GetDirectories())
            {
                log.write("Restoring " + folder);
                // Folder destinations here get a ".." prefix before resolution, while file
                // destinations in the loop above are used as stored.
                String pathLocation = ".." + xmlparser.getInfo("//VERSION/RESTORE/SYSTEM/" + folder.Name)[0];
                copyFolder(folder.FullName, getRelativeLocation(pathLocation));

            }
        }

        //RESTORE DATABASE
        private void restoreDatabase()
        {
            //Get Database Files from xml file
            List<String> dbList = xmlparser.getInfo("//VERSION/RESTORE/DATABASE/DB");
            String[] dbinfo = getDBinfo(install + xmlparser.getInfo("//VERSION/SERVERINI")[0], 2);
            String dbuser = dbinfo[0];
            String dbserver = dbinfo[1];
            String dbcom = dbinfo[2];
            String dbpassword = dbinfo[3];
            Process proc = new Process();
            proc.StartInfo.RedirectStandardOutput = true;
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.CreateNoWindow = true;
            proc.StartInfo.FileName = dbcom;
            foreach (String file in dbList)
            {
                log.write("Restoring " + file + " into the Database");
                proc.StartInfo.Arguments = "-c \"UID=" + dbuser + "; pwd=" + dbpassword + "\" -datasource \"" + dbserver + "\" ";
                // Same import pattern as restoreMeter, but reading History\<table>.csv and the
                // DATABASE table list.
                proc.StartInfo.Arguments += "input into \"" + file + "\" from \"" + GetLongPath(inputfolder) + "\\History\\" + file + ".csv\" skip 1; -nogui -q";
                proc.Start();
                proc.WaitForExit();
            }
        }
        private void restoreRates()
        {
            //Run copy of all predefined files
            DirectoryInfo dircheck = new DirectoryInfo(inputfolder + @"/Rate Files");
            foreach (FileInfo file in dircheck.GetFiles())
            {
                log.write("Restoring " + file);
                String pathLocation = xmlparser.getInfo("//VERSION/RESTORE/RATEFILES/" + file.Name)[0];
                // Top-level rate files are copied with overwrite and never go through dumpfile;
                // files inside rate subfolders do, through copyFolder.
                File.Copy(file.FullName, getRelativeLocation(pathLocation), true);

            }
            foreach (DirectoryInfo folder in dircheck.GetDirectories())
            {
                log.write("Restoring " + folder);
                String pathLocation = xmlparser.getInfo("//VERSION/RESTORE/RATEFILES/" + folder.Name)[0];
                copyFolder(folder.FullName, getRelativeLocation(pathLocation));

            }
        }
        /*
         * TEMPORARY RESTORE*/

        private void restoreTempDatabase()
        {
            DirectoryInfo dircheck = new DirectoryInfo(inputfolder + @"/Database");
            log.write("Stopping Database Service");
            // The database service is stopped while its folders are replaced and started again
            // once the copy ends.
            stopDBService(log);
            foreach (DirectoryInfo folder in dircheck.GetDirectories())
            {
                log.write("Restoring " + folder);
                // Every subfolder under Database is copied into the same TEMP destination, so
                // files with equal relative paths are written more than once and the last folder's
                // copy remains.
                String pathLocation = xmlparser.getInfo("//VERSION/RESTORE/DATABASE/TEMP")[0];
                copyFolder(folder.FullName, getRelativeLocation(pathLocation));

            }
            log.write("Restarting Database Service");
            startDBService();
        }

        private void restoreTempRates()
        {
            //Run copy of all predefined files
            DirectoryInfo dircheck = new DirectoryInfo(inputfolder + @"/Rate Files");
            foreach (DirectoryInfo folder in dircheck.GetDirectories())
            {
                log.write("Restoring " + folder);
                String pathLocation = xmlparser.getInfo("//VERSION/RESTORE/RATEFILES/" + folder.Name)[0];
                // The destination is deleted recursively first so files missing from the backup do
                // not survive; Directory.Delete throws if the destination does not exist.
                Directory.Delete(getRelativeLocation(pathLocation), true);
                copyFolder(folder.FullName, getRelativeLocation(pathLocation));

            }
        }

        private void restoreTempMeter()
        {
            //Load in Meter Files from the backup
            DirectoryInfo dircheck = new DirectoryInfo(inputfolder + @"/MeterConfig");
            // CSV table exports are skipped because the temporary path imports no tables; only
            // meter files and folders are copied.
            foreach (FileInfo file in Array.FindAll(dircheck.GetFiles(), delegate(FileInfo f) { return f.Extension != ".csv"; }))
            {
                log.write("Restoring " + file);
                String pathLocation = xmlparser.getInfo("//VERSION/RESTORE/METER/FILES/" + file.Name)[0];
                fileCopy(file.FullName, getRelativeLocation(pathLocation));

            }
            //Load in Meter Folders from backup
            foreach (DirectoryInfo folder in dircheck.GetDirectories())
            {
                log.write("Restoring " + folder);
                String pathLocation = xmlparser.getInfo("//VERSION/RESTORE/METER/FILES/" + folder.Name)[0];
                copyFolder(folder.FullName, getRelativeLocation(pathLocation));

            }
        }


        //Dumpfile Function used to allow for separate configurations based on version
        private void dumpfile(String infile, String outfile)
        {
            //clear out file
            File.WriteAllText(outfile, String.Empty);
            //Write to new server.ini file
            if (Path.GetFileName(infile) == "server.ini")
            {
                using (StreamReader reader = new StreamReader(infile))
                {
                    using (StreamWriter writer = new StreamWriter(outfile))
                    {
                        string line = "";
                        while (!reader.EndOfStream)
                        {
                            line = reader.ReadLine();
                            // Keys are matched by line prefix: URSA_FILE_0 gets a fixed relative
                            // path, the three other keys are written with empty values and every
                            // other line is kept as is.
                            if (line.StartsWith("URSA_FILE_0"))
                            {
                                writer.WriteLine("URSA_FILE_0=..\\PRIRAVIK_URSA\\zipbak");
                            }
                            else if (line.StartsWith("URSA_FILE_1"))
                            {
                                writer.WriteLine("URSA_FILE_1=");
                            }
                            else if (line.StartsWith("NEW_URSA_0"))
                            {
                                writer.WriteLine("NEW_URSA_0=");
                            }
                            else if (line.StartsWith("NEW_URSA_1"))
                            {
                                writer.WriteLine("NEW_URSA_1=");
                            }
                            else
                            {
                                writer.WriteLine(line);
                            }
                        }
                    }
                }
            }
            else
            {
                using (StreamReader reader = new StreamReader(infile))
                {
                    using (StreamWriter writer = new StreamWriter(outfile))
                    {
                        // Other files are copied by reading and writing them as text rather than
                        // as raw bytes.
                        writer.Write(reader.ReadToEnd());
                    }
                }
            }
        }

        //Recursive algorithm to copy folders and files starting at a given source location
        protected void copyFolder(String source, String destination)
        {
            //Define current source folder
            DirectoryInfo dir = new DirectoryInfo(source);
            // Subfolders are listed before any copying and each is handled by a recursive call
            // with its matching destination.
            DirectoryInfo[] folders = dir.GetDirectories();

            //if destination does not exist, create it
            if (!Directory.Exists(destination))
            {
                Directory.CreateDirectory(destination);
            }

            //Go through files, copy
            FileInfo[] files = dir.GetFiles();
            // Files go through fileCopy, so the overwrite list and the server.ini rewriting apply
            // at every depth.
            foreach (FileInfo file in files)
            { 
                String output = PathCombine(destination, file.Name);
                fileCopy(file.FullName, output);
            }
            
            //Go through folders: For each folder, recurse with new source and new destination
            foreach (DirectoryInfo folder in folders)
            {
                String newDestination = PathCombine(destination, folder.Name);
                copyFolder(folder.FullName, newDestination);
            }

        }
        #region filecopy
        public void fileCopy(String filein, String fileout)
        {
                // Names in the overwrite list, matched by file name without regard to case, are
                // copied byte for byte with overwrite; all others are rewritten by dumpfile.
                if (!overwritefiles.Exists(delegate(String s) { return s.ToLower() == Path.GetFileName(filein).ToLower(); }))
                {
                    dumpfile(filein, fileout);
                }
                else
                {
                    FileInfo copyinfo = new FileInfo(filein);
                    copyinfo.CopyTo(fileout, true);
                }
        }
        #endregion    
    }
}
