/*
 * Holds the fixed set of accepted label text option codes and answers three questions about it:
 * whether a string is one of them, what they all are, and how they read as one line. The static
 * constructor copies the array into a hash set once, so later lookups do not scan the array.
 */
using java.lang;
using java.util;
namespace com.priravik.nxgen.dghz.v5.valueList {
public class HazardousCommodityLabelTextOptionTypeValueList {
	private static readonly string[] values = new string[] {
			"APPEND","OVERRIDE","STANDARD"};
	public const string _GENERATION_ = "value list for HazardousCommodityLabelTextOptionType (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
	public const string APPEND = "APPEND";
	public const string OVERRIDE = "OVERRIDE";
	public const string STANDARD = "STANDARD";
	private static readonly Set valueSet;

	static HazardousCommodityLabelTextOptionTypeValueList() {
		valueSet = new HashSet(3);
		for (int i = 0; i < values.Length; i++) {
			valueSet.add(values[i]);
		}
	}

	private HazardousCommodityLabelTextOptionTypeValueList() {
	}

	/// <summary>
	/// Matching is exact and case-sensitive, so "append" returns false while "APPEND" returns true.
	/// </summary>
	public static bool contains(string value) {
		return (valueSet.contains(value));
	}

	public static string[] getValues() {
		string[] result = new string[values.Length];
		for (int i = 0; i < values.Length; i++) result[i] = values[i];
		return result;
	}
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
