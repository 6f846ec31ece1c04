/*
 * Holds a flat set of configuration values as one object: upload interval and retention periods,
 * ground tracking-number bounds, file paths and backup directories, feature flags, software
 * version details and a date-time sync switch. Almost every value is kept as a string that
 * defaults to empty, so an unset setting reads as "" rather than null and any numeric or yes/no
 * meaning is worked out by the caller. The only integer is PerformDateTimeSync. Properties are
 * plain get/set pairs with no validation or links between them, so values can be set in any order.
 */
namespace DorreVel
{
  public class GARLATORegistry
  {

    /// <summary>
    /// Interval and retention settings are text, not numbers; a caller needing a count must parse
    /// them and decide what an empty value means.
    /// </summary>
    private string _HourlyUploadInterval = "";
    private string _HourlyUploadRetention = "";
    private string _CommLogRetention = "";
    private string _TrackingFileRetention = "";
    /// <summary>
    /// Stored as text, so leading zeros and punctuation in the phone number are kept exactly as
    /// assigned.
    /// </summary>
    private string _originLDSPhoneNumber = "";
    /// <summary>
    /// The current, start and end ground tracking numbers are three separate strings; nothing here
    /// checks that current lies between start and end, and as text they compare character by
    /// character, so values of unequal length do not order numerically.
    /// </summary>
    private string _groundTrackingNumberCurrent = "";
    private string _groundTrackingNumberStart = "";
    private string _groundTrackingNumberEnd = "";
    private string _forceCloseDisable = "";
    /// <summary>
    /// Version and revision are kept as two separate strings; nothing here combines or compares
    /// them.
    /// </summary>
    private string _softwareVersion = "";
    private string _softwareRevision = "";
    private string _deviceType = "";
    private string _EPDIFileRetention = "";
    private string _GCIUFileRetention = "";
    /// <summary>
    /// Path and directory values are stored verbatim, with no normalising, trailing-separator
    /// handling or existence check in this class.
    /// </summary>
    private string _GCIUFilePath = "";
    private string _GCIUBackupDir = "";
    /// <summary>
    /// Flag-style settings like this one are held as text rather than bool, so the exact spelling
    /// expected is set by whatever reads them.
    /// </summary>
    private string _UseNewAirb = "";
    private string _UseDynamicSurcharging = "";
    /// <summary>
    /// A time zone name kept as plain text; no conversion to a time zone object happens here.
    /// </summary>
    private string _TimeZoneName = "";
    private string _configEvents = "";
    private string _InstallPath = "";
    private string _TimeLapseToForceUpload = "";
    private string _MaskSenderAccountNumberForTCandDT = "";
    private string _LimitGroundFutureDay = "";
    private string _CleanLoadorUpgrade = "";
    private string _SCNCCode = "";
    /// <summary>
    /// One of two GarlatoTran flags, the other being GarlatoTranClientIPFlag; each has its own
    /// field and setter.
    /// </summary>
    private string _GarlatoTranFlag = "";
    /// <summary>
    /// Beside GarlatoTranFlag but set on its own; the two are not tied together here.
    /// </summary>
    private string _GARLATOTransLogValue = "";
    private string _Rate3rdPartyAccount = "";
    private string _Pitstop1b = "";
    private string _ICTLEnabled = "";
    private string _ReconcileEnabled = "";
    /// <summary>
    /// Backs the LabelBufferRetention property, whose name differs from this field's, so search for
    /// both names when tracing the value.
    /// </summary>
    private string _labelbuffileretention = "";
    private int _PerformDateTimeSync = 1; // Sync by default
    private string _GarlatoTranClientIPFlag = "";


    public string HourlyUploadInterval
    {
      get
      {
        return _HourlyUploadInterval;
      }
      set
      {
        _HourlyUploadInterval = value;
      }
    }

    public string HourlyUploadRetention
    {
      get
      {
        return _HourlyUploadRetention;
      }
      set
      {
        _HourlyUploadRetention = value;
      }
    }
    public string CommLogRetention
    {
      get
      {
        return _CommLogRetention;
      }
      set
      {
        _CommLogRetention = value;
      }
    }

    public string TrackingFileRetention
    {
      get
      {
        return _TrackingFileRetention;
      }
      set
      {
        _TrackingFileRetention = value;
      }
    }

    public string OriginLDSPhoneNumber
    {
      get
      {
        return _originLDSPhoneNumber;
      }
      set
      {
        _originLDSPhoneNumber = value;
      }
    }

    public string GroundTrackingNumberCurrent
    {
      get
      {
        return _groundTrackingNumberCurrent;
      }
      set
      {
        _groundTrackingNumberCurrent = value;
      }
    }

    public string GroundTrackingNumberStart
    {
      get
      {
        return _groundTrackingNumberStart;
      }
      set
      {
        _groundTrackingNumberStart = value;
      }
    }

    public string GroundTrackingNumberEnd
    {
      get
      {
        return _groundTrackingNumberEnd;
      }
      set
      {
        _groundTrackingNumberEnd = value;
      }
    }

    public string ForceCloseDisable
    {
      get
      {
        return _forceCloseDisable;
      }
      set
      {
        _forceCloseDisable = value;
      }
    }

    public string SoftwareVersion
    {
      get
      {
        return _softwareVersion;
      }
      set
      {
        _softwareVersion = value;
      }
    }

    public string SoftwareRevision
    {
      get
      {
        return _softwareRevision;
      }
      set
      {
        _softwareRevision = value;
      }
    }

    public string DeviceType
    {
      get
      {
        return _deviceType;
      }
      set
      {
        _deviceType = value;
      }
    }

    public string EPDIFileRetention
    {
      get
      {
        return _EPDIFileRetention;
      }
      set
      {
        _EPDIFileRetention = value;
      }
    }

    public string GCIUFileRetention
    {
      get
      {
        return _GCIUFileRetention;
      }
      set
      {
        _GCIUFileRetention = value;
      }
    }

    public string GCIUFilePath
    {
      get
      {
        return _GCIUFilePath;
      }
      set
      {
        _GCIUFilePath = value;
      }
    }

    public string GCIUBackupDir
    {
      get
      {
        return _GCIUBackupDir;
      }
      set
      {
        _GCIUBackupDir = value;
      }
    }

    public string UseNewAirb
    {
      get
      {
        return _UseNewAirb;
      }
      set
      {
        _UseNewAirb = value;
      }
    }

    public string UseDynamicSurcharging
    {
      get
      {
        return _UseDynamicSurcharging;
      }
      set
      {
        _UseDynamicSurcharging = value;
      }
    }

    public string TimeZoneName
    {
      get
      {
        return _TimeZoneName;
      }
      set
      {
        _TimeZoneName = value;
      }
    }

    public string ConfigEvents
    {
      get
      {
        return _configEvents;
      }
      set
      {
        _configEvents = value;
      }
    }
    public string InstallPath
    {
      get
      {
        return _InstallPath;
      }
      set
      {
        _InstallPath = value;
      }
    }

    public string TimeLapseToForceUpload
    {
      get
      {
        return _TimeLapseToForceUpload;
      }
      set
      {
        _TimeLapseToForceUpload = value;
      }
    }

    public string MaskSenderAccountNumberForTCandDT
    {
      get
      {
        return _MaskSenderAccountNumberForTCandDT;
      }
      set
      {
        _MaskSenderAccountNumberForTCandDT = value;
      }
    }

    public string LimitGroundFutureDay
    {
      get
      {
        return _LimitGroundFutureDay;
      }
      set
      {
        _LimitGroundFutureDay = value;
      }
    }

    public string CleanLoadorUpgrade
    {
      get
      {
        return _CleanLoadorUpgrade;
      }
      set
      {
        _CleanLoadorUpgrade = value;
      }
    }

    public string SCNCCode
    {
      get
      {
        return _SCNCCode;
      }
      set
      {
        _SCNCCode = value;
      }
    }

    public string GarlatoTranFlag
    {
      get
      {
        return _GarlatoTranFlag;
      }
      set
      {
        _GarlatoTranFlag = value;
      }
    } //end of GarlatoTranFlag

    public string GARLATOTransLogValue
    {
      get
      {
        return _GARLATOTransLogValue;
      }
      set
      {
        _GARLATOTransLogValue = value;
      }
    }

    public string Rate3rdPartyAccount
    {
      get
      {
        return _Rate3rdPartyAccount;
      }
      set
      {
        _Rate3rdPartyAccount = value;
      }
    }

    public string Pitstop1b
    {
      get
      {
        return _Pitstop1b;
      }
      set
      {
        _Pitstop1b = value;
      }
    }

    public string ICTLEnabled
    {
      get
      {
        return _ICTLEnabled;
      }
      set
      {
        _ICTLEnabled = value;
      }
    }

    public string ReconcileEnabled
    {
      get
      {
        return _ReconcileEnabled;
      }
      set
      {
        _ReconcileEnabled = value;
      }
    }
    public string LabelBufferRetention
    {
      get
      {
        return _labelbuffileretention;
      }
      set
      {
        _labelbuffileretention = value;
      }
    }

    /// <summary>
    /// Unlike the other settings this is an int; it starts at 1 and the setter stores any integer
    /// as given, so values other than 0 and 1 pass through unchecked.
    /// </summary>
    public int PerformDateTimeSync
    {
      get { return _PerformDateTimeSync; }
      set { _PerformDateTimeSync = value; }
    }
    /// <summary>
    /// Like GarlatoTranFlag this is a free-form string that starts empty.
    /// </summary>
    public string GarlatoTranClientIPFlag
    {
      get
      {
        return _GarlatoTranClientIPFlag;
      }
      set
      {
        _GarlatoTranClientIPFlag = value;
      }
    } //end of GarlatoTranClientIPFlag
  }
}
