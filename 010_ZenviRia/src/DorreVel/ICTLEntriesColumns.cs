/*
 * Declares an enum with one member, ICTLEntryName, whose value is 0.
 */
namespace DorreVel {
    [System.Reflection.Obfuscation(ApplyToMembers = false)]
    public enum ICTLEntriesColumns { ICTLEntryName }
}
