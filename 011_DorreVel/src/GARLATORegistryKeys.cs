/*
 * Gathers as strings the registry locations the program reads: full key paths beginning with
 * SOFTWARE\, and bare value names that are looked up inside one of those keys. The key paths carry
 * no hive, so whatever code opens them chooses the root key. The value names carry no key, so the
 * caller decides which key to query. Most properties are read-only, but a handful have setters,
 * and because each instance holds its own fields, a change made through one instance is not seen
 * by another. Nothing here opens the registry.
 */
namespace DorreVel
{
    /// <summary>
    /// This class controls access to registry keys.
    /// </summary>
    public class GARLATORegistryKeys
    {

        /// <summary>
        /// This is the only key path that ends in a backslash, so a time zone's subkey name can be
        /// appended straight onto it without adding a separator.
        /// </summary>
        private string _TimeZonesKey = "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Time Zones\\";
        public string TimeZonesKey
       {
            get { return this._TimeZonesKey; }
        }

        /// <summary>
        /// Registry key containing GARLATO Hourly Upload Info.
        /// </summary>
        private string _HourlyUploadKey = "SOFTWARE\\Federal Express\\Priravik Powership Plus Server\\Admn\\HourlyUpload";
        public string HourlyUploadKey
        {
            get { return this._HourlyUploadKey; }
        }

        /// <summary>
        /// Registry key containing GARLATO Comm Settings.
        /// </summary>
        private string _CommonSettingsKey = "SOFTWARE\\PriraVik\\comm\\settings\\common";
        public string CommonSettingsKey
        {
          get { return this._CommonSettingsKey; }
        }

      


        /// <summary>
        /// This path and CommonSettingsKey sit under a different SOFTWARE subtree from the other
        /// product keys, so they cannot be derived from PowerShipAdmnKey or its siblings.
        /// </summary>
        private string _LDSKey = "SOFTWARE\\PriraVik\\LDS\\CommonInfo";
        /// <summary>
        /// Registry key containing information about Local Desktop Service.
        /// </summary>
        public string LDSKey
         {
            get { return this._LDSKey; }
        }

        private string _powerShipAIRBKey = "SOFTWARE\\Federal Express\\Priravik Powership Plus Server\\AIRB";
        public string PowerShipAIRBKey
          {
            get { return this._powerShipAIRBKey; }
        }

        /// <summary>
        /// HourlyUploadKey and the UpdateFss, EPDI, GCIU and ConfigEvents keys are subkeys of this
        /// path. Each one is spelled out in full, so changing this path does not change them.
        /// </summary>
        private string _powerShipAdmnKey= "SOFTWARE\\Federal Express\\Priravik Powership Plus Server\\Admn";
        public string  PowerShipAdmnKey
 {
            get {return this._powerShipAdmnKey; }
        }
        
        private string _powerShipAdmnUpdateFSSKey = "SOFTWARE\\Federal Express\\Priravik Powership Plus Server\\Admn\\UpdateFss";
        /// <summary>
        /// Its property name starts with a lower-case letter, unlike most of its siblings, so
        /// callers must use that exact spelling.
        /// </summary>
        public string powerShipAdmnUpdateFSSKey
        {
            get { return _powerShipAdmnUpdateFSSKey; }
        }


        private string _powerShipInstallKey = "SOFTWARE\\Federal Express\\Priravik Powership Plus Server\\Install";
        public string PowerShipInstallKey
        {
            get { return this._powerShipInstallKey; }
        }

        private string _powerShipAdmnEPDIKey = "SOFTWARE\\Federal Express\\Priravik Powership Plus Server\\Admn\\EPDI";
        public string PowerShipAdmnEPDIKey
        {
            get { return this._powerShipAdmnEPDIKey; }
        }
        private string _powerShipAdmnGCIUKey = "SOFTWARE\\Federal Express\\Priravik Powership Plus Server\\Admn\\GCIU";
        public string PowerShipAdmnGCIUKey
        {
            get { return this._powerShipAdmnGCIUKey; }
        }

        private string _powerShipAdmnConfigEventsKey = "SOFTWARE\\Federal Express\\Priravik Powership Plus Server\\Admn\\ConfigEvents";
        public string PowerShipAdmnConfigEventsKey
        {
            get { return this._powerShipAdmnConfigEventsKey; }
        }
        private string _OpenShipSettingsKey = "SOFTWARE\\Federal Express\\Priravik Powership Plus Server\\OpenShip\\Settings";
        public string OpenShipSettingsKey 
        {
            get {
                return this._OpenShipSettingsKey;
                }
        }
        /// <summary>
        /// Sits directly under SOFTWARE rather than under the product tree that the Admn keys
        /// share.
        /// </summary>
        private string _GARLATOInstallKey = "SOFTWARE\\GARLATO_Install";
        public string GARLATOInstallKey
        {
            get { return this._GARLATOInstallKey; }
        }
        /// <summary>
        /// From here on most strings are value names, not paths. They contain no backslash and are
        /// passed to a value lookup on a key opened from one of the paths above.
        /// </summary>
        private string _HourlyUploadInterval = "HUInterval";
        public string HourlyUploadInterval
        {
            get {return this._HourlyUploadInterval ; }
        }

        private string _HourlyUploadRetention = "HUHistoryFileRetention";
        public string HourlyUploadRetention
        {
            get { return this._HourlyUploadRetention; }
        }

        /// <summary>
        /// Like the other value names, this one holds no setting itself. The retention value is
        /// whatever the registry returns under this name.
        /// </summary>
        private string _CommLogRetention = "FILE_RETENTION_TIME";
        public string CommLogRetention
        {
            get { return this._CommLogRetention; }
        }

        private string _TrackingFileRetention = "TRACK_FILE_RETENTION";
        public string TrackingFileRetention
        {
            get { return this._TrackingFileRetention; }
        }

        private string _originLDSPhoneNumber = "PhoneOrigin";
        public string OriginLDSPhoneNumber
        {
            get { return this._originLDSPhoneNumber; }
        }

        private string _groundTrackingNumberCurrent = "GroundTrkNbrCurrent";
        public string GroundTrackingNumberCurrent
        {
            get { return this._groundTrackingNumberCurrent; }
        }

        private string _groundTrackingNumberStart = "GroundTrkNbrStart";
        public string GroundTrackingNumberStart
        {
            get { return this._groundTrackingNumberStart; }
        }

        private string _groundTrackingNumberEnd = "GroundTrkNbrEnd";
        public string GroundTrackingNumberEnd
        {
            get { return this._groundTrackingNumberEnd; }
        }
        
        /// <summary>
        /// Holds just "Disable", so by itself it does not say which key it belongs to; the caller
        /// pairs it with a key path.
        /// </summary>
        private string _forceCloseDisable = "Disable";
        public string ForceCloseDisable
        {
            get { return this._forceCloseDisable; }
        }

        private string _softwareVersion = "SoftwareVersion";
        public string SoftwareVersion
        {
            get { return this._softwareVersion; }
        }

        private string _softwareRevision = "SoftwareRevision";
        public string SoftwareRevision
        {
            get { return this._softwareRevision;} 
        }

        private string _deviceType = "DefaultDeviceType";
        public string DeviceType
        {
            get { return this._deviceType; }
        }

        private string _EPDIFileRetention = "EPDIFileRetention";
        public string EPDIFileRetention
          {
            get { return this._EPDIFileRetention; }
        }
        private string _GCIUFileRetention = "GCIUFileRetention";
        public string GCIUFileRetention
        {
            get { return this._GCIUFileRetention; }
        }

        private string _GCIUFilePath = "GCIUFilePath";
        public string GCIUFilePath
        {
            get { return this._GCIUFilePath; }
        }

        private string _GCIUBackupDir = "GCIUBackupDir";
        public string GCIUBackupDir
        {
            get { return this._GCIUBackupDir; }
        }

        private string _UseNewAirb = "UseNewAirb";
        public string UseNewAirb
        {
            get { return this._UseNewAirb; }
        }

        private string _UseDynamicSurcharging = "UseDynamicSurcharging";
        public string UseDynamicSurcharging
        {
            get { return this._UseDynamicSurcharging; }
        }

        /// <summary>
        /// The property name and the value differ: ConfigEvents returns "EventType", and code that
        /// reads the value must use that returned string.
        /// </summary>
        private string _configEvents = "EventType"; 
        public string ConfigEvents
        {
            get { return this._configEvents; }
        }

        private string _Enabled = "Enabled";
          public string Enabled
         {
            get { return this._Enabled; }
         }

        private string _SoftwarePath = "SoftwarePath";
        public string SoftwarePath
        {
            get { return this._SoftwarePath; }
        }

        /// <summary>
        /// Likewise, HourlyUpload returns the value name "HUTimeLapseForceUpload", not
        /// "HourlyUpload".
        /// </summary>
        private string _HourlyUpload = "HUTimeLapseForceUpload";
        public string HourlyUpload
        {
            get {return _HourlyUpload; }
        }

        /// <summary>
        /// A key path placed among the value names. Like the others, it is a full path from
        /// SOFTWARE and carries no hive.
        /// </summary>
        private string _powerShipPrintKey = "SOFTWARE\\Federal Express\\Priravik Powership Plus Server\\Print";
        public string PowerShipPrintKey
        {
            get { return this._powerShipPrintKey; }
        }
        private string _maskSenderAccountNumberForTCandDT = "MaskSenderAccountNumberforTCandDT";
        public string MaskSenderAccountNumberForTCandDT
        {
            get { return this._maskSenderAccountNumberForTCandDT; }
        }

        /// <summary>
        /// From this field on, several properties have setters, so one instance can be made to
        /// point at a different value name while other instances keep the defaults.
        /// </summary>
        private string _LimitGroundFutureDay = "LimitGroundFutureDay";
       
        public string LimitGroundFutureDay
        {
            get { return this._LimitGroundFutureDay; }
            set { _LimitGroundFutureDay = value; }
        }
        /// <summary>
        /// The property is called CleanLoadorUpgrade but returns the value name "InstallationPath",
        /// and lookups use the returned string.
        /// </summary>
        private string _CleanLoadorUpgrade = "InstallationPath";
        public string CleanLoadorUpgrade
        {
            get { return this._CleanLoadorUpgrade; }
            set { _CleanLoadorUpgrade = value; }
        }
        /// <summary>
        /// SCNCCode likewise returns the longer value name "StandardCarrierNumericCode".
        /// </summary>
        private string _SCNCCode = "StandardCarrierNumericCode";
        public string SCNCCode
        {
            get { return this._SCNCCode; }
            set { _SCNCCode = value; }
        }
        /// <summary>
        /// The property name speaks of a flag, but it holds a key path. The flag's value name is
        /// GarlatoTranFlag just below.
        /// </summary>
        private string _powerShipCHUXGarlatoTranFlagKey = "SOFTWARE\\Federal Express\\Priravik Powership Plus Server\\CHUX";
        public string powerShipCHUXGarlatoTranFlagKey
        {
            get { return _powerShipCHUXGarlatoTranFlagKey; }
        }
        /// <summary>
        /// Read-only, unlike GarlatoTranClientIPFlag further down, which has a setter.
        /// </summary>
        private string _GarlatoTranFlag = "GarlatoTranFlag";
        public string GarlatoTranFlag
        {
            get { return _GarlatoTranFlag; }
        }

        /// <summary>
        /// Another key path among the value names. Its final segment contains a space, so it must
        /// be passed whole and not split on spaces.
        /// </summary>
        private string _powerShipShipManagerKey = "SOFTWARE\\Federal Express\\Priravik Powership Plus Server\\Ship Manager";
        public string powerShipShipManagerKey
        {
            get { return _powerShipShipManagerKey; }
        }
        
        private string _GARLATOTransLogValue = "GARLATOTransLogValue";
        public string GARLATOTransLogValue
        {
            get {return _GARLATOTransLogValue; }
        }
        private string _Rate3rdPartyAccount = "Rate3rdPartyAccount";
        public string Rate3rdPartyAccount
        {
            get { return _Rate3rdPartyAccount; }
            set { _Rate3rdPartyAccount = value; }
        }

        /// <summary>
        /// Written in lower case, as is ictlenabled below. Registry value names compare
        /// case-insensitively, so this spelling still matches a value stored with capitals.
        /// </summary>
        private string _Pitstop1b = "pitstop1b";
        public string Pitstop1b 
        {
            get { return _Pitstop1b; }
            set { _Pitstop1b = value; }
        }

        private string _ICTLEnabled = "ictlenabled";
        public string ICTLEnabled
        {
            get { return _ICTLEnabled; }
            set { _ICTLEnabled = value; }
        }

        private string _ReconcileEnabled = "ReconcileEnabled";
        public string ReconcileEnabled
        {
            get { return _ReconcileEnabled; }
            set { _ReconcileEnabled = value; }
        }
        /// <summary>
        /// The last settable value name. Like the others, its setter takes any string, including
        /// null, without any check.
        /// </summary>
        private string _GarlatoTranClientIPFlag = "GarlatoTranClientIPFlag";
        public string GarlatoTranClientIPFlag
        {
            get { return _GarlatoTranClientIPFlag; }
            set { _GarlatoTranClientIPFlag = value; }
        }
    }
}
