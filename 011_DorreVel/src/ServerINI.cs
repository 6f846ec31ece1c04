/*
 * Holds server configuration values as a plain in-memory record: each setting is a private field
 * behind a public property that stores and returns the value unchanged, with no parsing, range
 * checks or null checks. Times, intervals, port numbers, directories, sizes and flags are all kept
 * as strings. Only HistoryDaysToKeep, RevenueInterval, DLLReconcileChildMeters and
 * DoNotAllowMultChildMeters are ints, so callers convert and validate everything else themselves.
 * The two ini file names are the exception: they are filled by CallAdmn calls when the object is
 * built and have no setters, so they cannot be changed afterward.
 */
using PriraVik.CALBEREN;

namespace DorreVel
{
    public class ServerINI
    {
        // Private members
        private string _PortNumber = "";
        /// <summary>
        /// Kept as a string, unlike SystemSettingsTbl.BackupTime, which is a TimeSpan, so moving a
        /// value between the two classes needs an explicit conversion by the caller.
        /// </summary>
        private string _BackupTime = "";
        private string _BackupToDir1 = "";
        private string _BackupToDir2 = "";
        private string _HistoryPurgeTime = "";
        /// <summary>
        /// Starts at 0, so a value that was never set reads the same as an explicit zero; the same
        /// holds for every int field in this class.
        /// </summary>
        private int _HistoryDaysToKeep = 0;
        private string _HistoryExportTime = "";
        private string _ExportDomShipHistoryToFileNamed = "";
        private string _ExportIntlShipHistoryToFileNamed = "";
        private string _ExportIntlMpsShipHistoryToFileNamed = "";
        private string _ExportGroundShipHistoryToFileNamed = "";
        private string _ExportFreightHistoryToFileNamed = "";
        private string _ExportSmartPostHistoryToFileNamed = "";
        /// <summary>
        /// An int here, while CommCheckInterval below is a string, so the two intervals are read
        /// and written in different forms.
        /// </summary>
        private int _RevenueInterval = 0;
        private string _RevenuePurgeTime = "";
        private string _RevenueBackupDir = "";
        private string _ReconcileTime = "";
        private string _CommCheckInterval = "";
        private string _AirbillNumberFilePath = "";
        private string _StateProvIniFilePath = "";
        private string _CountryFilePath = "";
        /// <summary>
        /// This and the next field are ints, while MultiMeterFlag and NoOffshoreMatrixEntriesFlag
        /// are strings, so meter-related switches here do not share one representation.
        /// </summary>
        private int _DLLReconcileChildMeters = 0;
        private int _DoNotAllowMultChildMeters = 0;
        private string _MultiMeterFlag = "";
        private string _AirBillMatrixPath = "";
        private string _NoOffshoreMatrixEntriesFlag = "";
        private string _RegistryOption = "";
        private string _ReportFormat = "";
        private string _XMLPortNumber = "";
        private string _ConfigFile = "";
        /// <summary>
        /// Field initializers run on every construction before any constructor body, so each new
        /// ServerINI calls CallAdmn twice; an exception from either call propagates out of the new
        /// expression and no instance is produced.
        /// </summary>
        private string _ServerIniFileName = CallAdmn.GetServerIniNameAndPath();
        /// <summary>
        /// Filled the same way as the server ini name above, in declaration order, so it is
        /// requested second.
        /// </summary>
        private string _RateoptionIniFileName = CallAdmn.GetRateoptionIniNameAndPath();
        private string _IgnoreExpressRateTableDate = "";
        private string _UseSmartPostExistingRangeFlag = "";
        private string _TransactionBufferSize = "";
        private string _Analytics = "";
        private string _BASE64_2D_ENABLED = "";


        // Methods

        #region Public Methods


        #endregion Public Methods

        // Properties

        #region Public Properties

        public string PortNumber
        {
            // The port is kept as text; its initial value is an empty string, and a caller needing
            // a number must parse it and handle a failed parse.
            get
            {
                return _PortNumber;
            }
            // Stores the value as given, including null, so a later get may return null even
            // though the field started as an empty string; every setter in this class behaves the
            // same way.
            set
            {
                _PortNumber = value;
            }
        }

        public string BackupTime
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

        public string HistoryPurgeTime
        {
            get
            {
                return _HistoryPurgeTime;
            }
            set
            {
                _HistoryPurgeTime = value;
            }
        }

        /// <summary>
        /// Accepts any int, including zero or negative numbers; no range is enforced here.
        /// </summary>
        public int HistoryDaysToKeep
        {
            get
            {
                return _HistoryDaysToKeep;
            }
            set
            {
                _HistoryDaysToKeep = value;
            }
        }

        public string HistoryExportTime
        {
            get
            {
                return _HistoryExportTime;
            }
            set
            {
                _HistoryExportTime = value;
            }
        }

        public string ExportDomShipHistoryToFileNamed
        {
            get
            {
                return _ExportDomShipHistoryToFileNamed;
            }
            set
            {
                _ExportDomShipHistoryToFileNamed = value;
            }
        }

        public string ExportIntlShipHistoryToFileNamed
        {
            get
            {
                return _ExportIntlShipHistoryToFileNamed;
            }
            set
            {
                _ExportIntlShipHistoryToFileNamed = value;
            }
        }

        public string ExportIntlMpsShipHistoryToFileNamed
        {
            get
            {
                return _ExportIntlMpsShipHistoryToFileNamed;
            }
            set
            {
                _ExportIntlMpsShipHistoryToFileNamed = value;
            }
        }

        public string ExportGroundShipHistoryToFileNamed
        {
            get
            {
                return _ExportGroundShipHistoryToFileNamed;
            }
            set
            {
                _ExportGroundShipHistoryToFileNamed = value;
            }
        }

        public string ExportFreightHistoryToFileNamed
        {
            get
            {
                return _ExportFreightHistoryToFileNamed;
            }
            set
            {
                _ExportFreightHistoryToFileNamed = value;
            }
        }

        public string ExportSmartPostHistoryToFileNamed
        {
            get
            {
                return _ExportSmartPostHistoryToFileNamed;
            }
            set
            {
                _ExportSmartPostHistoryToFileNamed = value;
            }
        }

        /// <summary>
        /// Holds whole numbers only; the unit is not fixed by this class.
        /// </summary>
        public int RevenueInterval
        {
            get
            {
                return _RevenueInterval;
            }
            set
            {
                _RevenueInterval = value;
            }
        }

        public string RevenuePurgeTime
        {
            get
            {
                return _RevenuePurgeTime;
            }
            set
            {
                _RevenuePurgeTime = value;
            }
        }

        public string RevenueBackupDir
        {
            get
            {
                return _RevenueBackupDir;
            }
            set
            {
                _RevenueBackupDir = value;
            }
        }

        public string ReconcileTime
        {
            get
            {
                return _ReconcileTime;
            }
            set
            {
                _ReconcileTime = value;
            }
        }

        public string Analytics
        {
            get
            {
                return _Analytics;
            }
            set
            {
                _Analytics = value;
            }
        }
        /// <summary>
        /// A flag held as a string, so no fixed encoding of on and off is enforced here and callers
        /// must agree on the text they compare against.
        /// </summary>
        public string BASE64_2D_ENABLED
        {
            get
            {
                return _BASE64_2D_ENABLED;
            }
            set
            {
                _BASE64_2D_ENABLED = value;
            }
        }
        public string CommCheckInterval
        {
            get
            {
                return _CommCheckInterval;
            }
            set
            {
                _CommCheckInterval = value;
            }
        }

        public string AirbillNumberFilePath
        {
            get
            {
                return _AirbillNumberFilePath;
            }
            set
            {
                _AirbillNumberFilePath = value;
            }
        }

        public string StateProvIniFilePath
        {
            get
            {
                return _StateProvIniFilePath;
            }
            set
            {
                _StateProvIniFilePath = value;
            }
        }

        public string CountryFilePath
        {
            get
            {
                return _CountryFilePath;
            }
            set
            {
                _CountryFilePath = value;
            }
        }

        /// <summary>
        /// An int switch whose initial 0 cannot be told apart from a value explicitly set to 0.
        /// </summary>
        public int DLLReconcileChildMeters
        {
            get
            {
                return _DLLReconcileChildMeters;
            }
            set
            {
                _DLLReconcileChildMeters = value;
            }
        }

        public int DoNotAllowMultChildMeters
        {
            get
            {
                return _DoNotAllowMultChildMeters;
            }
            set
            {
                _DoNotAllowMultChildMeters = value;
            }
        }

        /// <summary>
        /// A string flag, unlike the two int meter settings above, so it is compared as text rather
        /// than as a number.
        /// </summary>
        public string MultiMeterFlag
        {
            get
            {
                return _MultiMeterFlag;
            }
            set
            {
                _MultiMeterFlag = value;
            }
        }

        public string AirBillMatrixPath
        {
            get
            {
                return _AirBillMatrixPath;
            }
            set
            {
                _AirBillMatrixPath = value;
            }
        }

        public string NoOffshoreMatrixEntriesFlag
        {
            get
            {
                return _NoOffshoreMatrixEntriesFlag;
            }
            set
            {
                _NoOffshoreMatrixEntriesFlag = value;
            }
        }

        public string RegistryOption
        {
            get
            {
                return _RegistryOption;
            }
            set
            {
                _RegistryOption = value;
            }
        }


        public string ReportFormat
        {
            get
            {
                return _ReportFormat;
            }
            set
            {
                _ReportFormat = value;
            }
        }

        /// <summary>
        /// Like PortNumber, a port kept as text with an empty string until set.
        /// </summary>
        public string XMLPortNumber
        {
            get
            {
                return _XMLPortNumber;
            }
            set
            {
                _XMLPortNumber = value;
            }
        }

        public string ConfigFile
        {
            get
            {
                return _ConfigFile;
            }
            set
            {
                _ConfigFile = value;
            }
        }

        /// <summary>
        /// Read-only: returns the string stored at construction and never calls CallAdmn again, so
        /// the value is fixed for the life of the instance.
        /// </summary>
        public string ServerIniFileName
        {
            get
            {
                return _ServerIniFileName;
            }
        }

        /// <summary>
        /// Read-only in the same way as ServerIniFileName.
        /// </summary>
        public string RateoptionIniFileName
        {
            get
            {
                return _RateoptionIniFileName;
            }
        }

        public string IgnoreExpressRateTableDate
        {
            get
            {
                return _IgnoreExpressRateTableDate;
            }
            set
            {
                _IgnoreExpressRateTableDate = value;
            }
        }

        /// <summary>
        /// Another string flag; this class does not interpret it.
        /// </summary>
        public string UseSmartPostExistingRangeFlag
        {
            get
            {
                return _UseSmartPostExistingRangeFlag;
            }
            set
            {
                _UseSmartPostExistingRangeFlag = value;
            }
        }

        /// <summary>
        /// A size kept as a string, so a caller allocating or limiting a buffer from it must parse
        /// it first.
        /// </summary>
        public string TransactionBufferSize
        {
            get
            {
                return _TransactionBufferSize;
            }
            set
            {
                _TransactionBufferSize = value;
            }
        }
        #endregion public properties
    }
}
