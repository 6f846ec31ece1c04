/*
 * Names the states a Dynamic Fuel table load passes through, as fixed instances compared by name.
 * nextState classifies one trimmed line using the current state, so the caller feeds the returned
 * state into the call for the next line.
 */
using com.priravik.rate.util;

namespace com.priravik.rate.express.dao.dll
{
public class DynamicFuelDllState
{
    private readonly string name;

    public static readonly DynamicFuelDllState HEADER = new DynamicFuelDllState("HEADER");

    public static readonly DynamicFuelDllState DYNAMIC_FUEL = new DynamicFuelDllState("DYNAMIC_FUEL");

    public static readonly DynamicFuelDllState EXCLUDE_HEADER = new DynamicFuelDllState("EXCLUDE_HEADER");

    public static readonly DynamicFuelDllState INTRA_LAND_HEADER = new DynamicFuelDllState("INTRA_LAND_HEADER");

    public static readonly DynamicFuelDllState EXCLUDE_DATA = new DynamicFuelDllState("EXCLUDE_DATA");

    public static readonly DynamicFuelDllState INTRA_LAND_DATA = new DynamicFuelDllState("INTRA_LAND_DATA");

    public static readonly DynamicFuelDllState UNKNOWN = new DynamicFuelDllState("UNKNOWN");

    private DynamicFuelDllState(string name)
    {
        this.name = name;
    }

    public override string ToString()
    {
        return this.name;
    }

    /// <summary>
    /// Compares by name, so any two instances with the same name are equal.
    /// </summary>
    public override bool Equals(object o)
    {
        return ((DynamicFuelDllState) o).ToString().Equals(this.name);
    }


    /**
     * determine the next state, based on Fuel State, and the specified dll line
     * (utilized during Dynamic Fuel table load)
     */
    public virtual DynamicFuelDllState nextState(string dllLine)
    {
        if (dllLine == null)
            dllLine = "";

        dllLine = dllLine.Trim();

        // Blank lines give UNKNOWN. The INTR and EXC prefix tests that follow ignore case and run
        // before the short-line test, so such lines start a region whatever the current state is.
        if (dllLine.Equals(""))
            return UNKNOWN;

        // notify when transition to/from INTRA state
        if (string.Compare(dllLine, 0, "INTR", 0, 4, System.StringComparison.OrdinalIgnoreCase) == 0)
            return INTRA_LAND_HEADER;

        // notify when transition to/from EXCLUDE state
        if (string.Compare(dllLine, 0, "EXC", 0, 3, System.StringComparison.OrdinalIgnoreCase) == 0)
            return EXCLUDE_HEADER;

        // check if we are inside a EXCLUDED region
        if (dllLine.Length > 0 && dllLine.Length < 3)
        {
            // Lines of one or two characters count as data only inside a region. For example, with
            // state EXCLUDE_HEADER, " 7 " trims to "7" and gives EXCLUDE_DATA. Outside a region
            // such lines give UNKNOWN, even when they are numeric.
            if (this.Equals(EXCLUDE_HEADER) || this.Equals(EXCLUDE_DATA))
            {
                return EXCLUDE_DATA;
            }
            else if (this.Equals(INTRA_LAND_HEADER) || this.Equals(INTRA_LAND_DATA))
            {
                return INTRA_LAND_DATA;
            }
            return UNKNOWN;
        }

        // Only lines of three or more characters reach this test. A default prefix, or a first
        // character that Text.isNumeric accepts, gives HEADER; anything else is a DYNAMIC_FUEL
        // line.
        if (string.Compare(dllLine, 0, "default", 0, 7, System.StringComparison.OrdinalIgnoreCase) == 0
                || Text.isNumeric(dllLine[0]))
        {
            return HEADER;
        }

        return DYNAMIC_FUEL;
    }

}
}
