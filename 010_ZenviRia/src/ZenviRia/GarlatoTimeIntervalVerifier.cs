/*
 * Holds two internal constants, 7 and 90, as a lower and an upper bound.
 */
namespace ZenviRia
{
    public static class GarlatoTimeIntervalVerifier
    {
        internal const int SHIP_HISTORY_RETINT_MIN = 7;
        internal const int SHIP_HISTORY_RETINT_MAX = 90;
    }
}
