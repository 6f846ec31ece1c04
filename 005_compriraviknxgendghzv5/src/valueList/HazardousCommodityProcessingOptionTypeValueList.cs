/*
 * Holds a one-entry list of processing option codes with helpers that test a string against it,
 * copy it, or join it into text.
 */
using java.lang;
using java.util;
namespace com.priravik.nxgen.dghz.v5.valueList {
public class HazardousCommodityProcessingOptionTypeValueList {
	private static readonly string[] values = new string[] {
			"IATA_CLASS_AND_AIRCRAFT_ONLY"};
	public const string _GENERATION_ = "value list for HazardousCommodityProcessingOptionType (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
	public const string IATA_CLASS_AND_AIRCRAFT_ONLY = "IATA_CLASS_AND_AIRCRAFT_ONLY";
	private static readonly Set valueSet;

	static HazardousCommodityProcessingOptionTypeValueList() {
		valueSet = new HashSet(1);
		for (int i = 0; i < values.Length; i++) {
			valueSet.add(values[i]);
		}
	}

	private HazardousCommodityProcessingOptionTypeValueList() {
	}

	public static bool contains(string value) {
		return (valueSet.contains(value));
	}

	/// <summary>
	/// Returns a new array on each call, so a caller that edits the result leaves the private list
	/// and the lookup set untouched.
	/// </summary>
	public static string[] getValues() {
		string[] result = new string[values.Length];
		for (int i = 0; i < values.Length; i++) result[i] = values[i];
		return result;
	}
	/// <summary>
	/// With a single value no separator is ever written, so the result is just
	/// "IATA_CLASS_AND_AIRCRAFT_ONLY".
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
