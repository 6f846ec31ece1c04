/*
 * Runs three long jobs from one window: a backup of chosen sections to a file, a two-step restore,
 * and a support bundle. Each job goes to the shared BackgroundWorker through run, which stores the
 * job and an optional finish delegate in fields that DoWork and RunWorkerCompleted read, and
 * refuses a second job while one is running. A restore needs Load first: Load builds the restore
 * object kept in restorer and enables the sections the archive holds, and Restore then uses that
 * same object between a temporary backup and its rollback. Each job deletes its staging folder
 * before it starts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BackupRestore
{
    /// <summary>
    /// Main window of Backup &amp; Restore: a backup of the chosen sections to a file, a restore (load an
    /// archive, then apply the sections it holds, guarded by a temporary backup that is rolled back when the
    /// restore does not complete) and a support bundle. Each job runs on the BackgroundWorker, which shows
    /// its progress below and stops at the next step when Cancel is pressed.
    /// </summary>
    public class BackupAndRestore : Form
    {
        // Sections in the order the workers take them: meter, system, database, rates.
        static readonly string[] Sections = { "Meter Configuration", "System Configuration", "Database Shipment History", "Rate Files" };
        // The database section of a restore needs access level 3; the temporary copy of the database
        // folder (taken and rolled back around a restore) is made at level 2.
        const int RestoreAccess = 3;
        const int TempAccess = 2;

        internal CheckBox[] backupSections = new CheckBox[4];
        internal CheckBox[] restoreSections = new CheckBox[4];
        // Support options by slot of the support worker: 0 meter and system, 1 transaction logs, 2 event logs,
        // 3 web-service logs, 5 active database, 6 database backups, 7 rate files (slot 4 is unused).
        internal CheckBox[] supportOptions = new CheckBox[8];
        internal TextBox backupFile, restoreFile, supportFile, rateMeter;
        internal Button backupButton, loadButton, restoreButton, supportButton, cancelButton;
        internal ProgressBar progress;
        internal Label status;
        internal BackgroundWorker worker;

        private logger log = new logger();
        /// <summary>
        /// Set by the Load job and read by the Restore job. The Restore button is enabled only
        /// after a Load succeeds, so restorer is set by then.
        /// </summary>
        private restore restorer;
        /// <summary>
        /// The current job's work, finish delegate and name. run sets them before the worker
        /// starts, and the worker thread and the completion handler read them.
        /// </summary>
        private Func<BackgroundWorker, object> job;
        private Func<object, string> finish;
        private string jobName;

        public BackupAndRestore()
        {
            Text = "Backup & Restore";
            ClientSize = new Size(520, 330);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;

            TabControl tabs = new TabControl();
            tabs.SetBounds(8, 8, 504, 250);
            TabPage backupPage = new TabPage("Backup"), restorePage = new TabPage("Restore"), supportPage = new TabPage("Support");
            tabs.TabPages.AddRange(new TabPage[] { backupPage, restorePage, supportPage });
            Controls.Add(tabs);

            for (int i = 0; i < 4; i++)
            {
                backupSections[i] = check(backupPage, Sections[i], 12, 12 + 26 * i, true);
                restoreSections[i] = check(restorePage, Sections[i], 12, 50 + 26 * i, false);
            }
            backupFile = fileRow(backupPage, "Backup file:", 124, true);
            backupButton = button(backupPage, "Back Up", 380, 170, backupButton_Click);

            restoreFile = fileRow(restorePage, "Backup file:", 12, false);
            loadButton = button(restorePage, "Load", 380, 42, loadButton_Click);
            restoreButton = button(restorePage, "Restore", 380, 170, restoreButton_Click);
            restoreButton.Enabled = false;

            // The null entry leaves slot 4 empty, so every other option sits at the index the
            // support worker reads.
            string[] options = { "Meter and System Configuration", "Transaction Logs", "Event Logs", "Web Service Logs", null, "Active Ship Database", "Ship Database Backups", "Rate Files" };
            for (int i = 0, row = 0; i < options.Length; i++)
            {
                if (options[i] == null) continue;
                // Options fill columns of four by a running row count, so slots 0 to 3 form the
                // left column and start checked. Slot 5 is row 4, giving x = 12 + 240 = 252 and y
                // = 12. Slot 7 is row 6 at y = 60, just above the meter label at 88.
                supportOptions[i] = check(supportPage, options[i], 12 + 240 * (row / 4), 12 + 24 * (row % 4), i < 4);
                row++;
            }
            label(supportPage, "Rate files of meter (blank: all):", 252, 88);
            rateMeter = new TextBox();
            rateMeter.SetBounds(430, 85, 60, 22);
            supportPage.Controls.Add(rateMeter);
            supportFile = fileRow(supportPage, "Bundle file:", 124, true);
            supportButton = button(supportPage, "Create Bundle", 380, 170, supportButton_Click);

            progress = new ProgressBar();
            progress.SetBounds(8, 266, 408, 22);
            Controls.Add(progress);
            cancelButton = button(this, "Cancel", 424, 265, cancelButton_Click);
            cancelButton.Enabled = false;
            status = label(this, "Ready", 8, 298);
            status.Width = 504;

            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            // The job runs on a pool thread. Its return value becomes e.Result in the completion
            // handler, and any exception it throws arrives there as e.Error instead.
            worker.DoWork += delegate(object sender, DoWorkEventArgs e) { e.Result = job((BackgroundWorker)sender); };
            worker.ProgressChanged += worker_ProgressChanged;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
        }

        internal bool Busy
        {
            // True from run until the completion handler, the same span in which the cancel button
            // is on.
            get { return cancelButton.Enabled; }
        }

        internal void backupButton_Click(object sender, EventArgs e)
        {
            int[] backfiles = selected(backupSections);
            string outfile = backupFile.Text;
            if (outfile.Length == 0) { status.Text = "Choose the backup file first."; return; }
            run("Backup", delegate(BackgroundWorker w)
            {
                staging("Backup");
                // A false result is reported as the notice below. Otherwise CancellationPending
                // chooses between the cancelled message and the written message.
                if (!new backup().doBackup(outfile, backfiles, w, log))
                    return "A Close is required before a backup: close the open shipments and let the hourly upload finish.";
                return w.CancellationPending ? "Backup cancelled." : "Backup written to " + outfile;
            }, null);
        }

        internal void loadButton_Click(object sender, EventArgs e)
        {
            string input = restoreFile.Text;
            if (input.Length == 0) { status.Text = "Choose the backup file first."; return; }
            // Clearing and disabling every restore box first removes any choice left from an
            // earlier archive, both while this one loads and if it fails.
            foreach (CheckBox c in restoreSections) { c.Checked = false; c.Enabled = false; }
            restoreButton.Enabled = false;
            run("Load", delegate(BackgroundWorker w)
            {
                staging("Restore/Backup");
                restorer = new restore();
                return restorer.load(input, w, log);
            }, delegate(object result)
            {
                int[] found = (int[])result;
                if (found == null) return "Load cancelled.";
                // found[0] doubles as an error code, and -1, -2 or -3 stop here. Otherwise each of
                // the four entries is 1 for a section the archive holds. For example, {1,0,1,1}
                // enables and checks meter, database and rates but leaves system off.
                switch (found[0])
                {
                    case -1: return "The backup file lacks files its sections need (code -1).";
                    case -2: return "The backup file was made by another version or is damaged (code -2).";
                    case -3: return "The system holds data; restore needs a clean install (code -3).";
                }
                for (int i = 0; i < 4; i++)
                {
                    restoreSections[i].Enabled = restoreSections[i].Checked = found[i] == 1;
                }
                restoreButton.Enabled = true;
                return "Backup loaded: choose the sections to restore.";
            });
        }

        internal void restoreButton_Click(object sender, EventArgs e)
        {
            int[] restorefiles = selected(restoreSections);
            // The temporary backup keeps the database folder whenever the meter or database section is
            // restored, since both write into the database.
            int[] temp = { restorefiles[0], restorefiles[1], (restorefiles[0] == 1 || restorefiles[2] == 1) ? 1 : 0, restorefiles[3] };
            // The button stays off after this job, because completion re-enables only Back Up,
            // Load and Create Bundle; restoring again needs another Load.
            restoreButton.Enabled = false;
            run("Restore", delegate(BackgroundWorker w)
            {
                // With restorefiles {1,0,0,1}, temp is {1,0,1,1}: the database folder is saved
                // because the meter section is restored.
                string tempFolder = staging("Restore/TempBackup");
                // If the temporary backup does not finish, doRestore is never called.
                if (!new backup().doTempBackup(tempFolder, temp, w, TempAccess, log))
                    return "Restore cancelled.";
                bool done;
                try
                {
                    // An exception here is logged and counted as not done, so the rollback below
                    // still runs. Exceptions from the temporary backup or the rollback are not
                    // caught and reach the completion handler as e.Error.
                    done = restorer.doRestore(restorefiles, w, RestoreAccess, log);
                }
                catch (Exception ex)
                {
                    log.write("Restore failed: " + ex.Message);
                    done = false;
                }
                if (done)
                    return "Restore complete.";
                // The rollback takes the same folder and selection that the temporary backup used.
                restorer.doTempRestore(tempFolder, temp, w, TempAccess, log);
                return "The restore did not complete; the previous configuration was put back.";
            }, null);
        }

        internal void supportButton_Click(object sender, EventArgs e)
        {
            int[] supfiles = selected(supportOptions);
            string outfile = supportFile.Text;
            if (outfile.Length == 0) { status.Text = "Choose the bundle file first."; return; }
            // supfiles[7] is passed on as 0 when rates are not chosen, -1 for all meters, or the
            // meter number ("12" becomes 12). A meter typed while rates are unchecked is ignored.
            if (supfiles[7] == 1 && rateMeter.Text.Trim().Length > 0)
            {
                int meter;
                // Zero and negative numbers are refused along with text, so a meter number can
                // never be read as 0 or -1.
                if (!int.TryParse(rateMeter.Text.Trim(), out meter) || meter <= 0) { status.Text = "The meter number must be a number."; return; }
                supfiles[7] = meter;
            }
            else if (supfiles[7] == 1)
            {
                supfiles[7] = -1;
            }
            run("Support bundle", delegate(BackgroundWorker w)
            {
                staging("Support");
                new support().doSupport(outfile, supfiles, w, log);
                return w.CancellationPending ? "Support bundle cancelled." : "Support bundle written to " + outfile;
            }, null);
        }

        internal void cancelButton_Click(object sender, EventArgs e)
        {
            status.Text = "Cancelling...";
            // CancelAsync only sets CancellationPending. The job stops when the worker code next
            // checks that flag, and completion still runs as usual.
            worker.CancelAsync();
        }

        private void run(string name, Func<BackgroundWorker, object> work, Func<object, string> done)
        {
            // A click while a job runs is ignored, which leaves the job, finish and jobName fields
            // belonging to the running job.
            if (worker.IsBusy) return;
            jobName = name;
            job = work;
            finish = done;
            progress.Value = 0;
            status.Text = name + "...";
            backupButton.Enabled = loadButton.Enabled = supportButton.Enabled = false;
            cancelButton.Enabled = true;
            worker.RunWorkerAsync();
        }

        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressBar.Value throws outside its 0 to 100 range, so an out-of-range percentage
            // from a worker is clamped; 130, for example, shows as 100.
            progress.Value = Math.Max(0, Math.Min(100, e.ProgressPercentage));
            status.Text = Convert.ToString(e.UserState);
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Reading Result would rethrow the job's exception when Error is set, so Result is
            // read only in the else branch.
            if (e.Error != null)
            {
                log.write(jobName + " failed: " + e.Error);
                status.Text = jobName + " failed: " + e.Error.Message;
            }
            else
            {
                progress.Value = 100;
                // Without a finish delegate, the job's return value is itself the status text.
                // Load's finish delegate turns its int array into text.
                status.Text = finish == null ? (string)e.Result : finish(e.Result);
            }
            backupButton.Enabled = loadButton.Enabled = supportButton.Enabled = true;
            cancelButton.Enabled = false;
        }

        /// <summary>A worker's staging folder under the application data folder, emptied (the workers add to what is there).</summary>
        private static string staging(string name)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ApplicationData/PriraVik/Backup/" + name);
            // Deleting the whole tree drops anything left from the last run of the same job. The
            // folder is not created again here.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            return folder;
        }

        private static int[] selected(CheckBox[] boxes)
        {
            int[] result = new int[boxes.Length];
            for (int i = 0; i < boxes.Length; i++)
            {
                // A null slot, such as support slot 4, counts as 0, so the result keeps the same
                // length and indexes as the box array.
                result[i] = boxes[i] != null && boxes[i].Checked ? 1 : 0;
            }
            return result;
        }

        private static CheckBox check(Control parent, string text, int x, int y, bool on)
        {
            CheckBox box = new CheckBox();
            box.Text = text;
            box.Checked = on;
            box.SetBounds(x, y, 230, 22);
            parent.Controls.Add(box);
            return box;
        }

        private static Label label(Control parent, string text, int x, int y)
        {
            Label l = new Label();
            l.Text = text;
            l.AutoSize = true;
            l.Location = new Point(x, y);
            parent.Controls.Add(l);
            return l;
        }

        private static Button button(Control parent, string text, int x, int y, EventHandler click)
        {
            Button b = new Button();
            b.Text = text;
            b.SetBounds(x, y, 88, 26);
            b.Click += click;
            parent.Controls.Add(b);
            return b;
        }

        /// <summary>A label, a path box and a "..." button that opens a save (or open) file dialog.</summary>
        private static TextBox fileRow(Control parent, string text, int y, bool save)
        {
            label(parent, text, 12, y + 3);
            TextBox box = new TextBox();
            box.SetBounds(100, y, 340, 22);
            parent.Controls.Add(box);
            button(parent, "...", 446, y - 1, delegate
            {
                FileDialog dialog = save ? (FileDialog)new SaveFileDialog() : new OpenFileDialog();
                dialog.Filter = "Backup files (*.tgz)|*.tgz|All files (*.*)|*.*";
                dialog.FileName = box.Text;
                if (dialog.ShowDialog() == DialogResult.OK) box.Text = dialog.FileName;
            }).Width = 40;
            return box;
        }
    }
}
