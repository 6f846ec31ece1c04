using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Backend.Tests.Data;
using BackupRestore;
using StandIn;
using Xunit;

namespace Backend.Tests.Backup
{
    /// <summary>
    /// Backup &amp; Restore (015) on the shared stand-in install, through its window's handlers and the worker
    /// calls it makes. Staging folders and logs go to this test's own application-data folder.
    /// </summary>
    [Collection("Data")]
    public sealed class BackupTests : IDisposable
    {
        /// <summary>
        /// Shared install (database, install folder). The Data collection keeps these tests from
        /// running alongside others that use it.
        /// </summary>
        private readonly DataFixture data;
        /// <summary>
        /// A fresh folder per test instance, so archives and unpacked copies of one test never meet
        /// another's.
        /// </summary>
        private readonly string work = Path.Combine(DataFixture.Root, "backup-" + Guid.NewGuid().ToString("N"));
        private readonly SynchronizationContext previous = SynchronizationContext.Current;

        public BackupTests(DataFixture data)
        {
            this.data = data;
            Directory.CreateDirectory(work);
            // On Mono the application-data folder follows XDG_CONFIG_HOME, so the program's logs
            // and the web-service log folder land under work/appdata; Run's log check and the
            // support-bundle test read them from there.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(work, "appdata"));
            // Background jobs post their completion back through this context; without it the
            // status and Busy would not be updated on the thread Run pumps.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public void Dispose()
        {
            // Puts back the context found at construction so later tests on this thread are not
            // left with the window context.
            SynchronizationContext.SetSynchronizationContext(previous);
        }

        [Fact]
        public void BackupOfAllSectionsWritesAnArchiveWhoseInfoAndChecksumVerify()
        {
            string archive = Path.Combine(work, "all.tgz");
            using (BackupAndRestore form = new BackupAndRestore())
            {
                form.backupFile.Text = archive;
                Assert.Equal("Backup written to " + archive, Run(form, form.backupButton_Click));
            }
            string folder = Path.Combine(Unpack(archive), "Backup");
            string[] info = File.ReadAllLines(Path.Combine(folder, "backup.info"));
            Assert.Equal(new[] { new brparent().getInstalledVersion(), "1", "1", "1", "1" }, info.Take(5));
            // The sixth line is the uppercase hex MD5 of the first five joined by newlines, as Md5
            // computes it.
            Assert.Equal(Md5(string.Join("\n", info.Take(5))), info[5]);
            foreach (string part in new[] { "MeterConfig/Customer.csv", "MeterConfig/rateoptions.ini", "SystemConfig/server.ini", "History/ShipmentHistory.csv", "Rate Files/Rating/shared/ratetable.bin" })
                Assert.True(File.Exists(Path.Combine(folder, part)), part);
        }

        [Fact]
        public void ASystemOnlyBackupMadeAfterAFullOneHoldsOnlyTheSystemSection()
        {
            string archive = Path.Combine(work, "system.tgz");
            using (BackupAndRestore form = new BackupAndRestore())
            {
                form.backupFile.Text = Path.Combine(work, "full.tgz");
                Assert.StartsWith("Backup written", Run(form, form.backupButton_Click));
                // Leaves only section 1 checked; the archive then holds just SystemConfig, showing
                // a later run does not carry over the earlier full backup's folders.
                form.backupSections[0].Checked = form.backupSections[2].Checked = form.backupSections[3].Checked = false;
                form.backupFile.Text = archive;
                Assert.StartsWith("Backup written", Run(form, form.backupButton_Click));
            }
            Assert.Equal(new[] { "SystemConfig" }, Directory.GetDirectories(Path.Combine(Unpack(archive), "Backup")).Select(Path.GetFileName));
        }

        [Fact]
        public void RestoreIntoAChangedInstallPutsTheMeterTableAndFilesBack()
        {
            // Starts from one known meter row, 3901, so the restored table can be told apart from
            // the cleared one.
            Sql("DELETE FROM Customer;", "DELETE FROM RNL;", "DELETE FROM Reports;", "INSERT INTO Customer (MeterNbr, CustName) VALUES (3901, 'Harbour Supply');");
            string archive = Path.Combine(work, "meter.tgz");
            string options = Path.Combine(data.InstallDir, "rateoptions.ini");
            string rates = Path.Combine(data.InstallDir, "Rating/shared/ratetable.bin");
            string optionText = File.ReadAllText(options);
            byte[] rateBytes = File.ReadAllBytes(rates);
            using (BackupAndRestore form = new BackupAndRestore())
            {
                form.backupFile.Text = archive;
                // Keeps sections 0 and 3 (meter configuration and rate files) and drops system and
                // history.
                form.backupSections[1].Checked = form.backupSections[2].Checked = false;
                Assert.StartsWith("Backup written", Run(form, form.backupButton_Click));

                // Changed after the backup so that only the restore can bring back the row and
                // both files.
                Sql("DELETE FROM Customer;");
                File.WriteAllText(options, "changed");
                File.WriteAllText(rates, "changed");

                form.restoreFile.Text = archive;
                Assert.StartsWith("Backup loaded", Run(form, form.loadButton_Click));
                // Loading ticks exactly the sections the archive holds, here the meter and
                // rate-file sections.
                Assert.Equal(new[] { true, false, false, true }, form.restoreSections.Select(c => c.Checked));
                Assert.Equal("Restore complete.", Run(form, form.restoreButton_Click));
            }
            Assert.Contains("3901 Harbour Supply", Sql("SELECT MeterNbr, CustName FROM Customer;"));
            Assert.Equal(optionText, File.ReadAllText(options));
            Assert.Equal(rateBytes, File.ReadAllBytes(rates));
        }

        [Fact]
        public void ARestoreOfBAfterALoadOfABringsBackNoneOfAsFiles()
        {
            // Tables cleared so the version and data checks on load depend only on the meter
            // folder below.
            Sql("DELETE FROM Customer;", "DELETE FROM RNL;", "DELETE FROM Reports;");
            string meter = Path.Combine(data.InstallDir, "Rating/express/4102");
            Directory.CreateDirectory(meter);
            File.WriteAllText(Path.Combine(meter, "rates.txt"), "4102");
            using (BackupAndRestore form = new BackupAndRestore())
            {
                form.backupFile.Text = Path.Combine(work, "A.tgz");
                Assert.StartsWith("Backup written", Run(form, form.backupButton_Click));
                // Archive B is made without the 4102 folder; A still holds it.
                Directory.Delete(meter, true);
                form.backupFile.Text = Path.Combine(work, "B.tgz");
                Assert.StartsWith("Backup written", Run(form, form.backupButton_Click));

                form.restoreFile.Text = Path.Combine(work, "A.tgz");
                Assert.StartsWith("Backup loaded", Run(form, form.loadButton_Click));
                form.restoreFile.Text = Path.Combine(work, "B.tgz");
                // Loading B after A replaces what A staged, so the restore that follows works from
                // B alone and the 4102 folder stays gone.
                Assert.StartsWith("Backup loaded", Run(form, form.loadButton_Click));
                Assert.Equal("Restore complete.", Run(form, form.restoreButton_Click));
            }
            Assert.False(Directory.Exists(meter));
        }

        [Fact]
        public void ABackupIsRefusedWhileTenMetersHoldOpenShipments()
        {
            Sql("DELETE FROM OpenShipments;");
            try
            {
                // Ten meters, 3910 to 3919, each with an open express shipment; the backup handler
                // is expected to refuse with the Close message.
                for (int meter = 3910; meter < 3920; meter++)
                    Sql("INSERT INTO OpenShipments (MeterNumber, Express, Ground) VALUES (" + meter + ", 1, 0);");
                using (BackupAndRestore form = new BackupAndRestore())
                {
                    form.backupFile.Text = Path.Combine(work, "open.tgz");
                    Assert.StartsWith("A Close is required", Run(form, form.backupButton_Click));
                }
            }
            finally
            {
                // Cleared even when an assertion fails, so later backups in the collection are not
                // refused too.
                Sql("DELETE FROM OpenShipments;");
            }
        }

        [Fact]
        public void RateFilesUnderALongFolderNameComeBackWithTheirNameAndTime()
        {
            // A 90-character folder makes the stored path "Backup/Rate
            // Files/Rating/rrr.../rates.txt" longer than the 100 characters the classic tar header
            // holds for a name.
            string deep = Path.Combine(data.InstallDir, "Rating/" + new string('r', 90));
            string file = Path.Combine(deep, "rates.txt");
            // A whole-second UTC time, so the comparison after unpacking holds when the archive
            // keeps times to the second.
            DateTime written = new DateTime(2020, 5, 4, 3, 2, 1, DateTimeKind.Utc);
            Directory.CreateDirectory(deep);
            try
            {
                File.WriteAllText(file, "deep");
                File.SetLastWriteTimeUtc(file, written);
                string archive = Path.Combine(work, "deep.tgz");
                using (BackupAndRestore form = new BackupAndRestore())
                {
                    form.backupFile.Text = archive;
                    // Only section 3, the rate files, stays checked.
                    form.backupSections[0].Checked = form.backupSections[1].Checked = form.backupSections[2].Checked = false;
                    Assert.StartsWith("Backup written", Run(form, form.backupButton_Click));
                }
                string restored = Path.Combine(Unpack(archive), "Backup/Rate Files/Rating/" + new string('r', 90) + "/rates.txt");
                Assert.Equal("deep", File.ReadAllText(restored));
                Assert.Equal(written, File.GetLastWriteTimeUtc(restored));
            }
            finally
            {
                Directory.Delete(deep, true);
            }
        }

        [Fact]
        public void AnArchiveOfAnotherVersionIsRefusedWithItsCode()
        {
            Sql("DELETE FROM Customer;", "DELETE FROM RNL;", "DELETE FROM Reports;");
            string folder = Path.Combine(work, "other/Backup");
            Directory.CreateDirectory(folder);
            string info = "09\n1\n0\n0\n0";
            File.WriteAllText(Path.Combine(folder, "backup.info"), info + "\n" + Md5(info) + "\n");
            string tar = Path.Combine(work, "other.tar"), archive = Path.Combine(work, "other.tgz");
            tarhandler tars = new tarhandler();
            tars.createtar(folder, tar);
            tars.zipfile(tar, archive);
            using (BackupAndRestore form = new BackupAndRestore())
            {
                form.restoreFile.Text = archive;
                Assert.Contains("(code -2)", Run(form, form.loadButton_Click));
                // A refused load leaves the restore button disabled.
                Assert.False(form.restoreButton.Enabled);
            }
        }

        [Fact]
        public void ASupportBundleHoldsTheLogsChosen()
        {
            // Mono's local event-log store is pointed into this test's folder so the entry written
            // below is the one the bundle copies.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Path.Combine(work, "eventlog"));
            try
            {
                EventLog.CreateEventSource("BackupTests", "Application");
                EventLog.WriteEntry("BackupTests", "event for the bundle");
                File.WriteAllText(Path.Combine(data.InstallDir, "Logs/TransIn/tranin.xml"), "<in/>");
                string web = Path.Combine(work, "appdata/PriraVikWebSvcsLog");
                Directory.CreateDirectory(web);
                File.WriteAllText(Path.Combine(web, "calls.log"), "call");
                string bundle = Path.Combine(work, "support.tgz");
                using (BackupAndRestore form = new BackupAndRestore())
                {
                    form.supportFile.Text = bundle;
                    // Option 0 off, so the bundle must lack the "Meter and System Configuration"
                    // folder.
                    form.supportOptions[0].Checked = false;
                    Assert.Equal("Support bundle written to " + bundle, Run(form, form.supportButton_Click));
                }
                string folder = Path.Combine(Unpack(bundle), "Support");
                Assert.Equal("<in/>", File.ReadAllText(Path.Combine(folder, "Transaction Logs/tranin.xml")));
                Assert.Equal("call", File.ReadAllText(Path.Combine(folder, "Web Service Logs/calls.log")));
                Assert.Contains("event for the bundle", File.ReadAllText(Path.Combine(folder, "Event Logs/Application.evtx")));
                Assert.False(Directory.Exists(Path.Combine(folder, "Meter and System Configuration")));
            }
            finally
            {
                Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);
            }
        }

        [Fact]
        public void ASupportBundleWithTheRateFilesOfOneMeterHoldsThatMetersFiles()
        {
            // Meter 3903 gets customer number 612345678; the bundle should hold the rate folders
            // named by either, and not 3904's.
            Sql("DELETE FROM Customer;", "INSERT INTO Customer (MeterNbr, CustNbr) VALUES (3903, '612345678');");
            foreach (string folder in new[] { "3903", "612345678", "3904" })
            {
                Directory.CreateDirectory(Path.Combine(data.InstallDir, "Rating/express/" + folder));
                File.WriteAllText(Path.Combine(data.InstallDir, "Rating/express/" + folder + "/rates.txt"), folder);
            }
            string bundle = Path.Combine(work, "rates.tgz");
            using (BackupAndRestore form = new BackupAndRestore())
            {
                form.supportFile.Text = bundle;
                // Turns off options 0 to 3 and turns on option 7, the rate files of the meter
                // named in rateMeter.
                for (int i = 0; i < 4; i++) form.supportOptions[i].Checked = false;
                form.supportOptions[7].Checked = true;
                form.rateMeter.Text = "3903";
                Assert.Equal("Support bundle written to " + bundle, Run(form, form.supportButton_Click));
            }
            // Rate folders are gathered under the meter number, then their carrier folder.
            string rates = Path.Combine(Unpack(bundle), "Support/Rate Files/3903/express");
            Assert.Equal("3903", File.ReadAllText(Path.Combine(rates, "3903/rates.txt")));
            Assert.Equal("612345678", File.ReadAllText(Path.Combine(rates, "612345678/rates.txt")));
            Assert.False(Directory.Exists(Path.Combine(rates, "3904")));
        }

        [Fact]
        public void ARollbackPutsBackTheMeterFilesAndTheDatabaseFolder()
        {
            Sql("DELETE FROM Customer;", "INSERT INTO Customer (MeterNbr, CustName) VALUES (3902, 'Before');");
            string options = Path.Combine(data.InstallDir, "rateoptions.ini");
            string optionText = File.ReadAllText(options);
            // One flag per section in the window's order; index 0 is the meter section, which
            // covers the Customer table and rateoptions.ini checked below.
            int[] sections = { 1, 0, 1, 0 };
            BackgroundWorker w = new BackgroundWorker();
            w.WorkerReportsProgress = true;
            // Worker calls used without the window; the temporary backup is taken first and the
            // temporary restore with the same arguments puts that state back.
            Assert.True(new backup().doTempBackup("", sections, w, 2, new logger()));

            Sql("DELETE FROM Customer;");
            File.WriteAllText(options, "changed");
            // Undoes the changes made since the temporary backup.
            Assert.True(new restore().doTempRestore("", sections, w, 2, new logger()));

            Assert.Contains("3902 Before", Sql("SELECT MeterNbr, CustName FROM Customer;"));
            Assert.Equal(optionText, File.ReadAllText(options));
        }

        [Fact]
        public void ARestoreCancelledAfterItsTemporaryBackupStoppedTheServicesStartsThemAgain()
        {
            BackgroundWorker w = new BackgroundWorker();
            w.WorkerReportsProgress = w.WorkerSupportsCancellation = true;
            // Cancels as soon as the job reports 40 percent, which this test expects only after
            // the services were stopped.
            w.ProgressChanged += delegate(object sender, ProgressChangedEventArgs e) { if (e.ProgressPercentage == 40) w.CancelAsync(); };
            Assert.False(new backup().doTempBackup("", new[] { 0, 0, 1, 0 }, w, 2, new logger()));
            // The log line shows the cancelled job started the services again before returning
            // false.
            Assert.Contains("Starting CALBERENAdmn", File.ReadAllText(Path.Combine(work, "appdata/ApplicationData/PriraVik/Backup/BackupRestore.log")));
        }

        /// <summary>Runs one of the window's handlers and pumps messages until its job has finished.</summary>
        private static string Run(BackupAndRestore form, EventHandler handler)
        {
            // The handler only starts the job; completion arrives later as a posted message.
            handler(form, EventArgs.Empty);
            DateTime end = DateTime.Now.AddMinutes(2);
            // Polls for up to two minutes; on timeout the status is returned as it stands and the
            // test's own assertion decides.
            while (form.Busy && DateTime.Now < end)
            {
                // Runs posted messages so the job's completion can clear Busy and set the status.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return form.status.Text;
        }

        /// <summary>Unpacks an archive with the program's own gzip and tar reader; returns the folder.</summary>
        private string Unpack(string archive)
        {
            // Named after the archive without its extension, so unpacking A.tgz and B.tgz keeps
            // separate folders.
            string folder = Path.Combine(work, Path.GetFileNameWithoutExtension(archive) + "-unpacked");
            Directory.CreateDirectory(folder);
            tarhandler tars = new tarhandler();
            // unzip returns the tar file it wrote, which untar then unpacks.
            tars.untar(tars.unzip(archive, folder));
            return folder;
        }

        /// <summary>Runs statements with the install's database tool; returns what it prints.</summary>
        private string Sql(params string[] statements)
        {
            Process p = new Process();
            p.StartInfo.FileName = Path.Combine(data.InstallDir, "PriraVik_Bin/dbisql.exe");
            // Each statement is passed as its own quoted argument against the install's data
            // source.
            p.StartInfo.Arguments = "-datasource " + BackupRestoreInstall.DataSourceName + " \"" + string.Join("\" \"", statements) + "\" -nogui";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardOutput = true;
            p.Start();
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            // A failing statement fails the test here rather than being read as empty output.
            Assert.Equal(0, p.ExitCode);
            return output;
        }

        private static string Md5(string text)
        {
            // ASCII bytes, uppercase two-digit hex per byte, to match the checksum line of
            // backup.info.
            using (MD5 md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.ASCII.GetBytes(text)).Select(b => b.ToString("X2")));
        }
    }
}
