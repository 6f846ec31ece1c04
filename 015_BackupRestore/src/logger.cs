using System;
using System.IO;

namespace BackupRestore
{
    /// <summary>
    /// The run log of Backup &amp; Restore: each job starts a section, each step adds a timed line, in
    /// BackupRestore.log beside the staging folders (ApplicationData/PriraVik/Backup under the user's
    /// application data).
    /// </summary>
    class logger
    {
        private string logfile;

        public logger()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ApplicationData/PriraVik/Backup");
            Directory.CreateDirectory(folder);
            logfile = Path.Combine(folder, "BackupRestore.log");
        }

        public void start(string job)
        {
            write("---------- " + job + " ----------");
        }

        public void write(string message)
        {
            lock (this)
            {
                File.AppendAllText(logfile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "  " + message + Environment.NewLine);
            }
        }
    }
}
