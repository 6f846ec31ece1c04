/*
 * Declares an enum with one member, ReconcileEntryName, whose value is 0.
 */
namespace DorreVel {
    [System.Reflection.Obfuscation(ApplyToMembers = false)]
    public enum ReconcileEntriesColumns {ReconcileEntryName}
}
