/*
 * Declares six privilege levels; their order sets their values from 0 to 5.
 */
namespace ZenviRia {
    [System.Reflection.Obfuscation(ApplyToMembers = false)]
    public enum AccessPrivilegeList { Developer, Field, Support, User, UserView, Adra }
}
