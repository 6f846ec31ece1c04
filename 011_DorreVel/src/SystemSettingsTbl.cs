/*
 * Holds system settings as a plain record: a backup time and two backup directories, plus a master
 * account number and master meter number, each stored and returned unchanged.
 */
using System;

//
// File:        SystemSettingsTbl.cs
// Function:    To provide a structure for the System Settings table.
//
namespace DorreVel
{
    public class SystemSettingsTbl
    {
        /// <summary>
        /// new TimeSpan() is TimeSpan.Zero, so an unset backup time reads as zero; ServerINI holds
        /// its BackupTime as a string instead, so values moving between them need conversion.
        /// </summary>
        private TimeSpan _BackupTime = new TimeSpan();
        private string _BackupToDir1 = "";
        private string _BackupToDir2 = "";
        private string _MasterAcctNbr = "";
        /// <summary>
        /// Starts at 0 until set, so an unset master meter cannot be told apart from meter 0.
        /// </summary>
        private int _MasterMeterNbr = 0;

        
        public int MasterMeterNbr
        {
            get
            {
                return _MasterMeterNbr;
            }
            set
            {
                _MasterMeterNbr = value;
            }
        }

        public TimeSpan BackupTime
        {
            get
            {
                return _BackupTime;
            }
            set
            {
                _BackupTime = value;
            }
        }

        public string BackupToDir1
        {
            get
            {
                return _BackupToDir1;
            }
            set
            {
                _BackupToDir1 = value;
            }
        }

        public string BackupToDir2
        {
            get
            {
                return _BackupToDir2;
            }
            set
            {
                _BackupToDir2 = value;
            }
        }

        public string MasterAcctNbr
        {
            get
            {
                return _MasterAcctNbr;
            }
            set
            {
                _MasterAcctNbr = value;
            }
        }


    }
}
