/*
 * Starts the Backup & Restore form only when checkForGARLATO finds an existing install folder and
 * the version check passes, otherwise showing a message instead. Before the form opens, it reads
 * InstallDir from the local machine registry and reports a usage count through the native
 * SetCountValue from that install's PriraVik_Bin folder.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;

using System.Runtime.InteropServices;

namespace BackupRestore
{
    static class Program
    {
        [DllImport("AnalyticsCountDll.dll", EntryPoint = "SetCountValue", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCountValue(int customCount, int configCount, int bkpRestoreCount,
           int calberenConsoleCount);
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (checkForGARLATO())
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // cnt ends at 1 and goes into the third parameter, so only bkpRestoreCount is
                // nonzero.
                int cnt = 0;
                cnt++;
                string strCurrent = Directory.GetCurrentDirectory();
                RegistryKey regKey = Registry.LocalMachine;
                Microsoft.Win32.RegistryKey subKey = regKey.OpenSubKey("SOFTWARE\\PriraVik\\CALBEREN");
                string path = Convert.ToString(subKey.GetValue("InstallDir")) + "\\PriraVik_Bin";
                // The current directory is switched to the PriraVik_Bin folder around the native
                // call and then restored, so the dialogs start from the launch directory.
                Directory.SetCurrentDirectory(path);
                SetCountValue(0, 0, cnt, 0);
                Directory.SetCurrentDirectory(strCurrent);
                Application.Run(new BackupAndRestore());
            }
            else
                MessageBox.Show("The supported CALBEREN version could not be found", "Backup & Restore Information");
        }

        /// <summary>
        /// Any exception thrown while checking returns false, so Main shows the message instead of
        /// failing.
        /// </summary>
        static bool checkForGARLATO()
        {
           
          try {

            xmlhandler checkVersion = new xmlhandler();
            brparent brp = new brparent();
            string CALBERENInstalledPath = brp.getInstallLocation();
            // The checks short-circuit, so checkVersion runs only after the install path is
            // non-null and exists on disk.
            if (CALBERENInstalledPath == null || (false == Directory.Exists(CALBERENInstalledPath)) || (false == checkVersion.checkVersion()))
            {
               return false;
            }
            return true;
          }
          catch (Exception)
          {
             return false;
          }
        }
    }
}
