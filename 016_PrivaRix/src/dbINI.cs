using System;
using System.Runtime.InteropServices;
using System.Text;
using DorreVel;

namespace PrivaRix
{
    /// <summary>
    /// Reads and writes the server and rate-option INI files through the Win32 profile API. A
    /// missing key comes back as the default passed in, and a write to a missing file or section
    /// creates it.
    /// </summary>
    public class dbINI
    {
        //Win32 API functions are used.
        [DllImport("kernel32.dll")]
        private static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, uint nSize, string lpFileName);
        [DllImport("kernel32.dll")]
        private static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);
        // Delcares for additional Win32 API functions needed.
        //  - GetWindowsDirectory() is to get the Windows installation directory on the hard disk
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern uint GetWindowsDirectory(StringBuilder lpBuffer, uint uSize);

        //  - CreateEvent() is to create named event for communicate with CDDataCompressionService.exe process
        [DllImport("kernel32.dll")]
        private static extern IntPtr CreateEvent(IntPtr lpEventAttributes, bool bManualReset, bool bInitialState, string lpName);

        //  - SetEvent() is for notify the event created from other process
        [DllImport("kernel32.dll")]
        private static extern bool SetEvent(IntPtr hEvent);

        /// <summary>
        /// Each GetPrivateProfileString call overwrites the same buffer, so each value must be
        /// copied out with ToString() before the next read.
        /// </summary>
        public ServerINI getServerINIData()
        {
            StringBuilder buffer = new StringBuilder(255); // retreive all values from Window based ini file
            // This replaces the 255-character buffer. Values longer than 499 characters are cut
            // short, because the API reserves one character for the terminating null.
            buffer = new StringBuilder(500);            // initlizing the size of the string buffer
            ServerINI s = new ServerINI();              // initlizing the ServerINI object to read infomation from Ini file
            string fileName1 = s.ServerIniFileName;     //retrive Server ini 
            string fileName2 = s.RateoptionIniFileName; // retrive Ratoptions ini
            //ServerINI File; so reading all the values from ini file and making server object.
            #region SERVER_INI
            //SHIPMANAGER section
            GetPrivateProfileString("SHIPMANAGER", "Portno", "0", buffer, (uint)buffer.Capacity, fileName1);
            s.PortNumber = buffer.ToString();

            //ADMN section
            GetPrivateProfileString("ADMN", "BackupTime", "0000", buffer, (uint)buffer.Capacity, fileName1);
            s.BackupTime = buffer.ToString();
            GetPrivateProfileString("ADMN", "BackupToDir1", "", buffer, (uint)buffer.Capacity, fileName1);
            s.BackupToDir1 = buffer.ToString();
            GetPrivateProfileString("ADMN", "BackupToDir2", "", buffer, (uint)buffer.Capacity, fileName1);
            s.BackupToDir2 = buffer.ToString();
            GetPrivateProfileString("ADMN", "HistoryPurgeTime", "0000", buffer, (uint)buffer.Capacity, fileName1);
            s.HistoryPurgeTime = buffer.ToString();
            GetPrivateProfileString("ADMN", "HistoryDaysToKeep", "90", buffer, (uint)buffer.Capacity, fileName1);
            // A missing key yields the default 90. A present but empty key yields 0, and
            // non-numeric text throws a FormatException that nothing here catches.
            s.HistoryDaysToKeep = Convert.ToInt32(buffer.ToString().Equals("") ? "0" : buffer.ToString());
            GetPrivateProfileString("ADMN", "HistoryExportTime", "0000", buffer, (uint)buffer.Capacity, fileName1);
            s.HistoryExportTime = buffer.ToString();
            GetPrivateProfileString("ADMN", "ExportDomShipHistoryToFileNamed", "", buffer, (uint)buffer.Capacity, fileName1);
            s.ExportDomShipHistoryToFileNamed = buffer.ToString();
            GetPrivateProfileString("ADMN", "ExportIntlShipHistoryToFileNamed", "", buffer, (uint)buffer.Capacity, fileName1);
            s.ExportIntlShipHistoryToFileNamed = buffer.ToString();
            GetPrivateProfileString("ADMN", "ExportIntlMpsShipHistoryToFileNamed", "", buffer, (uint)buffer.Capacity, fileName1);
            s.ExportIntlMpsShipHistoryToFileNamed = buffer.ToString();
            GetPrivateProfileString("ADMN", "ExportGroundHistoryToFileNamed", "", buffer, (uint)buffer.Capacity, fileName1);
            // The key says "Ground" while the property says "GroundShip". Only the key text is
            // what the INI file holds.
            s.ExportGroundShipHistoryToFileNamed = buffer.ToString();
            GetPrivateProfileString("ADMN", "ExportFreightHistoryToFileNamed", "", buffer, (uint)buffer.Capacity, fileName1);
            s.ExportFreightHistoryToFileNamed = buffer.ToString();
            GetPrivateProfileString("ADMN", "ExportSmartPostHistoryToFileNamed", "", buffer, (uint)buffer.Capacity, fileName1);
            s.ExportSmartPostHistoryToFileNamed = buffer.ToString();
            GetPrivateProfileString("ADMN", "PurgeRevenueFilesOlderThan", "90", buffer, (uint)buffer.Capacity, fileName1);
            // The revenue purge age is stored under PurgeRevenueFilesOlderThan. The property name
            // differs from the key, so renaming either side breaks the round trip with
            // setServerINIData.
            s.RevenueInterval = Convert.ToInt32(buffer.ToString().Equals("") ? "0" : buffer.ToString());
            GetPrivateProfileString("ADMN", "RevenuePurgeTime", "0000", buffer, (uint)buffer.Capacity, fileName1);
            s.RevenuePurgeTime = buffer.ToString();
            GetPrivateProfileString("ADMN", "RevenueBackupDir", "", buffer, (uint)buffer.Capacity, fileName1);
            s.RevenueBackupDir = buffer.ToString();
            GetPrivateProfileString("ADMN", "reconcile_time", "0001", buffer, (uint)buffer.Capacity, fileName1);
            s.ReconcileTime = buffer.ToString();
            GetPrivateProfileString("ADMN", "TimeLengthNoDialTone", "72", buffer, (uint)buffer.Capacity, fileName1);
            // TimeLengthNoDialTone is exposed as CommCheckInterval and kept as a string with
            // default "72".
            s.CommCheckInterval = buffer.ToString();

            //ROUTERAPI coversion as ROUTER32API
            GetPrivateProfileString("ROUTER32API", "MaxTransSize", "300000", buffer, (uint)buffer.Capacity, fileName1);
            s.TransactionBufferSize = buffer.ToString();

            //AIRB section
            GetPrivateProfileString("AIRB", "Filepath", "", buffer, (uint)buffer.Capacity, fileName1);
            s.AirbillNumberFilePath = buffer.ToString();

            //CONFIG section
            //File path of DOSFXRS.ini file
            GetPrivateProfileString("CONFIG", "STATES", "", buffer, (uint)buffer.Capacity, fileName1);
            s.StateProvIniFilePath = buffer.ToString();

            //INTLSHIP section
            ////File path of COUNTRY.dat file
            GetPrivateProfileString("INTLSHIP", "COUNTRY_FILE", "", buffer, (uint)buffer.Capacity, fileName1);
            s.CountryFilePath = buffer.ToString();

            // Added new fields as DLL FIX for a customer
            //ADMN section
            GetPrivateProfileString("ADMN", "DLLReconcileChildMeters", "0", buffer, (uint)buffer.Capacity, fileName1);
            s.DLLReconcileChildMeters = Convert.ToInt32(buffer.ToString().Equals("") ? "0" : buffer.ToString());
            GetPrivateProfileString("ADMN", "DoNotAllowMultChildMeters", "0", buffer, (uint)buffer.Capacity, fileName1);
            s.DoNotAllowMultChildMeters = Convert.ToInt32(buffer.ToString().Equals("") ? "0" : buffer.ToString());

            // Added to add feature to write ALL Express Airbill numbers to a .DAT file
            //AIRB section
            GetPrivateProfileString("AIRB", "MULTIMETERFLAG", "Y", buffer, (uint)buffer.Capacity, fileName1);
            s.MultiMeterFlag = buffer.ToString();

            //AIRB section
            GetPrivateProfileString("AIRB", "MatrixFilePath", "", buffer, (uint)buffer.Capacity, fileName1);
            s.AirBillMatrixPath = buffer.ToString();

            //AIRB section
            GetPrivateProfileString("AIRB", "NoOffshoreMatrixEntriesFlag", "Y", buffer, (uint)buffer.Capacity, fileName1);
            s.NoOffshoreMatrixEntriesFlag = buffer.ToString();
            //Added to add feature to use registry for getting meter number
            //SERVER section
            GetPrivateProfileString("SERVER", "UseRegistry", "Y", buffer, (uint)buffer.Capacity, fileName1);
            s.RegistryOption = buffer.ToString();

            // PriraVik only - Added to add feature to set the RTF as default view
            //REPORTS section
            GetPrivateProfileString("REPORTS", "Format", "RTF", buffer, (uint)buffer.Capacity, fileName1);
            s.ReportFormat = buffer.ToString();

            //Core App INI Portno for LOC_CLIENT_XML
            GetPrivateProfileString("SHIPMANAGER", "Portno_XML", "0", buffer, (uint)buffer.Capacity, fileName1);
            s.XMLPortNumber = buffer.ToString();

            //Core App INI Path for Config file
            GetPrivateProfileString("CONFIG", "CONFIG_FILE", @"C:\priravik\priravik_cfg\config.ini", buffer, (uint)buffer.Capacity, fileName1);
            // When the key is absent, this hard-coded path is returned as the config file
            // location.
            s.ConfigFile = buffer.ToString();

            //Core App INI UseSmartPostExistingRangeFlag for Repeat Airbill Usage
            GetPrivateProfileString("AIRB", "UseSmartPostExistingRangeFlag", "", buffer, (uint)buffer.Capacity, fileName1);
            s.UseSmartPostExistingRangeFlag = buffer.ToString();

            //Core App INI Analytics
            GetPrivateProfileString("ADMN", "Analytics", "", buffer, (uint)buffer.Capacity, fileName1);
            s.Analytics = buffer.ToString();

            //Core App INI BASE64_2D_ENABLED
            GetPrivateProfileString("URSA", "BASE64_2D_ENABLED", "N", buffer, (uint)buffer.Capacity, fileName1);
            s.BASE64_2D_ENABLED = buffer.ToString();
            #endregion
            #region RATEOPTIONS_INI
            //Core App INI ExpressRateTable for Ignore Express Rate  Usage
            //path RATEOPTIONS.INI
            GetPrivateProfileString("DEFAULT", "IgnoreExpressRateTableDate", "N", buffer, (uint)buffer.Capacity, fileName2);
            s.IgnoreExpressRateTableDate = buffer.ToString();
            #endregion

            return s;
        }

        /// <summary>
        /// Writes each property back under the same section and key it is read from. A null value
        /// passed to WritePrivateProfileString deletes that key instead of writing an empty one.
        /// </summary>
        public void setServerINIData(ServerINI sINI)
        {

            string fileName1 = sINI.ServerIniFileName;
            string fileName2 = sINI.RateoptionIniFileName;
            #region SERVER_INI
            //SHIPMANAGER Section
            WritePrivateProfileString("SHIPMANAGER", "Portno", sINI.PortNumber, fileName1);

            //ADMN Section
            WritePrivateProfileString("ADMN", "BackupTime", sINI.BackupTime, fileName1);
            WritePrivateProfileString("ADMN", "BackupToDir1", sINI.BackupToDir1, fileName1);
            WritePrivateProfileString("ADMN", "BackupToDir2", sINI.BackupToDir2, fileName1);
            WritePrivateProfileString("ADMN", "HistoryPurgeTime", sINI.HistoryPurgeTime, fileName1);
            // Integer fields are written as decimal text so they parse back in getServerINIData.
            WritePrivateProfileString("ADMN", "HistoryDaysToKeep", sINI.HistoryDaysToKeep.ToString(), fileName1);
            WritePrivateProfileString("ADMN", "HistoryExportTime", sINI.HistoryExportTime, fileName1);
            WritePrivateProfileString("ADMN", "ExportDomShipHistoryToFileNamed", sINI.ExportDomShipHistoryToFileNamed, fileName1);
            WritePrivateProfileString("ADMN", "ExportIntlShipHistoryToFileNamed", sINI.ExportIntlShipHistoryToFileNamed, fileName1);
            WritePrivateProfileString("ADMN", "ExportIntlMpsShipHistoryToFileNamed", sINI.ExportIntlMpsShipHistoryToFileNamed, fileName1);
            WritePrivateProfileString("ADMN", "ExportGroundHistoryToFileNamed", sINI.ExportGroundShipHistoryToFileNamed, fileName1);
            WritePrivateProfileString("ADMN", "ExportFreightHistoryToFileNamed", sINI.ExportFreightHistoryToFileNamed, fileName1);
            WritePrivateProfileString("ADMN", "ExportSmartPostHistoryToFileNamed", sINI.ExportSmartPostHistoryToFileNamed, fileName1);
            WritePrivateProfileString("ADMN", "PurgeRevenueFilesOlderThan", sINI.RevenueInterval.ToString(), fileName1);
            WritePrivateProfileString("ADMN", "RevenuePurgeTime", sINI.RevenuePurgeTime, fileName1);
            WritePrivateProfileString("ADMN", "RevenueBackupDir", sINI.RevenueBackupDir, fileName1);
            WritePrivateProfileString("ADMN", "reconcile_time", sINI.ReconcileTime, fileName1);
            WritePrivateProfileString("ADMN", "TimeLengthNoDialTone", sINI.CommCheckInterval, fileName1);

            //ROUTERAPI conversion as ROUTER32API
            WritePrivateProfileString("ROUTER32API", "MaxTransSize", sINI.TransactionBufferSize, fileName1);

            //AIRB section
            WritePrivateProfileString("AIRB", "Filepath", sINI.AirbillNumberFilePath, fileName1);

            //CONFIG section
            //File path of DOSFXRS.ini file
            WritePrivateProfileString("CONFIG", "STATES", sINI.StateProvIniFilePath, fileName1);

            //INTLSHIP section
            //Filepath of COUNTRY.dat file
            WritePrivateProfileString("INTLSHIP", "COUNTRY_FILE", sINI.CountryFilePath, fileName1);
            // Added for DLL fixing
            //ADMN Section
            WritePrivateProfileString("ADMN", "DLLReconcileChildMeters", sINI.DLLReconcileChildMeters.ToString(), fileName1);
            WritePrivateProfileString("ADMN", "DoNotAllowMultChildMeters", sINI.DoNotAllowMultChildMeters.ToString(), fileName1);

            // Added to add feature to write ALL Express Airbill numbers to a .DAT file
            //AIRB Section
            WritePrivateProfileString("AIRB", "MULTIMETERFLAG", sINI.MultiMeterFlag, fileName1);

            //AIRB Section
            WritePrivateProfileString("AIRB", "MatrixFilePath", sINI.AirBillMatrixPath, fileName1);

            //AIRB Section
            WritePrivateProfileString("AIRB", "NoOffshoreMatrixEntriesFlag", sINI.NoOffshoreMatrixEntriesFlag, fileName1);

            //Added to add feature to use registry for getting meter number
            //SERVER Section
            WritePrivateProfileString("SERVER", "UseRegistry", sINI.RegistryOption, fileName1);

            // PriraVik only - Added to add feature to set the RTF as default view
            //REPORTS Section
            WritePrivateProfileString("REPORTS", "Format", sINI.ReportFormat, fileName1);

            //Core App INI Portno for LOC_CLIENT_XML
            WritePrivateProfileString("SHIPMANAGER", "Portno_XML", sINI.XMLPortNumber, fileName1);

            //Core App INI Path for Config file
            WritePrivateProfileString("CONFIG", "CONFIG_FILE", sINI.ConfigFile, fileName1);

            //Core App INI UseSmartPostExistingRangeFlag for Repeat Airbill Usage
            WritePrivateProfileString("AIRB", "UseSmartPostExistingRangeFlag", sINI.UseSmartPostExistingRangeFlag, fileName1);

            //Core App INI Analytics
            WritePrivateProfileString("ADMN", "Analytics", sINI.Analytics, fileName1);

            //Core App INI BASE64_2D_ENABLED
            WritePrivateProfileString("URSA", "BASE64_2D_ENABLED", sINI.BASE64_2D_ENABLED, fileName1);
            #endregion

            #region RATEOPTIONS_INI
            //Core App INI ExpressRateTable for Ignore Express Rate  Usage
            //path RATEOPTIONS.INI
            WritePrivateProfileString("DEFAULT", "IgnoreExpressRateTableDate", sINI.IgnoreExpressRateTableDate, fileName2);
            #endregion
        }
    }
}
