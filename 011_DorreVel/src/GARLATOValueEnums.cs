/*
 * Declares four enums with no explicit values, so each member's number is its position counted
 * from zero, and inserting or reordering members changes every later number.
 */
namespace DorreVel
{
    /// <summary>
    /// MasterMeterNbr is 0 and MasterAcctNbr is 4.
    /// </summary>
    public enum SystemSettingsTblColumns
    {
        MasterMeterNbr,
        BackupTime,
        BackupToDir1,
        BackupToDir2,
        MasterAcctNbr
    }

    /// <summary>
    /// After MeterNbr (0), members come in groups of Amount, Type and Level for each of five
    /// prefixes, so ExpressVariableHandlingAmount is 1 and SmartpostVariableHandlingLevel is 15.
    /// </summary>
    public enum VariableHandlingColumns
    {
        MeterNbr,
        ExpressVariableHandlingAmount,
        ExpressVariableHandlingType,
        ExpressVariableHandlingLevel,
        GroundVariableHandlingAmount,
        GroundVariableHandlingType,
        GroundVariableHandlingLevel,
        TDExpressVariableHandlingAmount,
        TDExpressVariableHandlingType,
        TDExpressVariableHandlingLevel,
        TDGroundVariableHandlingAmount,
        TDGroundVariableHandlingType,
        TDGroundVariableHandlingLevel,
        SmartpostVariableHandlingAmount,
        SmartpostVariableHandlingType,
        SmartpostVariableHandlingLevel

    }

    /// <summary>
    /// DisplayName is 0, Key is 1 and GMTDifferenceMinutes is 2.
    /// </summary>
    public enum Win32TimeZoneColumns
    {
        DisplayName,
        Key,
        GMTDifferenceMinutes
    }

    /// <summary>
    /// Fifteen codes numbered 0 through 14, from DOM_COURIER_RRT to
    /// DGDS_GND_HAZMAT_CERTIFICATION_RPT.
    /// </summary>
    public enum ePrintCloseReportCode
    {
        DOM_COURIER_RRT,
        DOM_SHIPMENT_RRT,
        INTL_COURIER_RPT,
        INTL_INVOICE_RPT,
        INTL_SHIPMENT_DETAIL_RPT,
        INTL_VISA_MANIFEST_RPT,
        INTL_INVOICE_COMBINED_INVOICE_RPT,
        GND_PICKUP_MANIFEST_RPT,
        GND_HAZMAT_CERTIFICATION_RPT,
        GND_COD_RPT,
        GND_DOM_EOD_RPT,
        GND_INTL_EOD_RPT,
        SP_DETAIL_RPT,
        SP_MANIFEST_RPT,
        DGDS_GND_HAZMAT_CERTIFICATION_RPT
    }
}
