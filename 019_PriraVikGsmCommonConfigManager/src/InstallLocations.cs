/*
 * Builds program paths under the install folder. InstallDirectory reads the InstallDir value from
 * HKLM\SOFTWARE\PRIRAVIK\FSM on every call and uses a fixed Program Files path if any step of that
 * read throws. Every other path property appends a fixed relative part by concatenation, so a
 * stored InstallDir must end with a backslash.
 */
using System;
using Microsoft.Win32;

namespace PriraVik.Gsm.Common.ConfigManager
{
      public class InstallLocations
      {
      private static readonly InstallLocations _instance = new InstallLocations();

      public static InstallLocations Instance
        {
        get { return _instance; }
        }

        public string InstallDirectory
        {
            get
            {
                string m_strInstallDir;
                try
                {
                    // OpenSubKey returns null for a missing key, so a missing level makes the next
                    // call throw NullReferenceException and the catch supplies the fallback. A
                    // missing InstallDir value makes GetValue return null, ToString throw, and the
                    // fallback apply the same way.
                    RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("PRIRAVIK").OpenSubKey("FSM");
                    m_strInstallDir = (key.GetValue("InstallDir")).ToString();
                }
                catch
                {
                    m_strInstallDir = "C:\\Program Files\\PriraVik\\ShipManager\\";
                }
                
                return m_strInstallDir;
            }
        }

        public string DbServ
        {
            get
            {
                return InstallDirectory + "ASA\\Win32\\dbsrv9.exe";
            }
        }

        public string AdminDirectory
        {
            get
            {
                return InstallDirectory + "Admin\\";
            }
        }

        public string BinDirectory
        {  
            get
            {
                return InstallDirectory + "Bin\\";
            }
        }

        public String SbbDirectory
        {
            get
            {
                return this.InstallDirectory + @"Sbb\";
            }
        }

        public string LdsDirectory
        {
            get
            {
                return InstallDirectory + @"LDS\";
            }
        }
    
        public string EtcDirectory
        {
            get
            {
                return InstallDirectory + @"Etc\";
            }
        }

        public string ScriptDirectory
        {
            get
            {
                return InstallDirectory + @"Script\";
            }
        }

        public string TcDirectory
        {
            get
            {
                return InstallDirectory + @"Tc\";
            }
        }

        public String CLSDirectory
        {
            get{
                return InstallDirectory + @"CLS\";
            }
        }
    }//class
}
