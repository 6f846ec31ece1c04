/*
 * Declares an enum of three members, valued 0 to 2 in order.
 */
namespace DorreVel {
    [System.Reflection.Obfuscation(ApplyToMembers = false)]
    public enum ReportSettingsColumns {Code, MeterNumber, CheckboxStatus}
}
