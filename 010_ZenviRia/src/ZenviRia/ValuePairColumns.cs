/*
 * Declares an enum with two members, Key (0) and Text (1).
 */
namespace ZenviRia {
    [System.Reflection.Obfuscation(ApplyToMembers = false)]
    public enum ValuePairColumns { Key, Text }
}
