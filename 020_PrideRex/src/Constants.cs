/*
 * Enums with implicit int values from zero: two identical Add/View/Modify sets, shipment kinds,
 * and an internal list of tab-page names.
 */
namespace PrideRex
{
  public enum CallTypes : int
  {
    Add,
    View,
    Modify,
  }

  public enum CallingTypes : int
  {
    Add,
    View,
    Modify,
  }

  public enum ShipmentTypeList : int
  {
    Express,
    Ground,
    SmartPost,
  }

  /// <summary>
  /// Values follow declaration order, tpSystemSettings 0 through tpSmartPostSettings 9, so
  /// inserting or reordering members shifts every later value.
  /// </summary>
  internal enum TabPages : int
  {
    tpSystemSettings,
    tpShipperSettings,
    tpLabelSettings,
    tpDocTabSettings,
    tpReportSettings,
    tpAdvancedSettings,
    tpMeterSettings,
    tpIPDIEDIDF,
    tpTrackingNumbers,
    tpSmartPostSettings,
  }
}
