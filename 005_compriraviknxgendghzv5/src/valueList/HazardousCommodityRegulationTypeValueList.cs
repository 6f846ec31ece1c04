/*
 * Keeps the four regulation codes as a private array, a lookup set and matching public constants,
 * and offers a membership check, a defensive copy and a comma-joined listing.
 */
using java.lang;
using java.util;
namespace com.priravik.nxgen.dghz.v5.valueList {
public class HazardousCommodityRegulationTypeValueList {
	private static readonly string[] values = new string[] {
			"ADR","DOT","IATA","ORMD"};
	public const string _GENERATION_ = "value list for HazardousCommodityRegulationType (1.1) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
	public const string ADR = "ADR";
	public const string DOT = "DOT";
	public const string IATA = "IATA";
	public const string ORMD = "ORMD";
	/// <summary>
	/// Static readonly: assigned once in the static constructor and not replaced afterward.
	/// </summary>
	private static readonly Set valueSet;

	static HazardousCommodityRegulationTypeValueList() {
		valueSet = new HashSet(4);
		for (int i = 0; i < values.Length; i++) {
			valueSet.add(values[i]);
		}
	}

	private HazardousCommodityRegulationTypeValueList() {
	}

	/// <summary>
	/// Lookup uses string equality, so surrounding spaces, as in " DOT", make a value fail.
	/// </summary>
	public static bool contains(string value) {
		return (valueSet.contains(value));
	}

	public static string[] getValues() {
		string[] result = new string[values.Length];
		for (int i = 0; i < values.Length; i++) result[i] = values[i];
		return result;
	}
	/// <summary>
	/// Output follows array order: "ADR,DOT,IATA,ORMD".
	/// </summary>
	public static string valuesToString() {
		StringBuffer buf = new StringBuffer();
		string separator = "";
		for (int i = 0; i < values.Length; i++) {
			buf.append(separator).append(values[i]);
			separator = ",";
		}
		return buf.ToString();
	}
}
}
