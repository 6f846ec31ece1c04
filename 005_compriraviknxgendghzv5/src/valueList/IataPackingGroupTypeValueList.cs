/*
 * Holds the IATA packing group codes DEFAULT, I, II and III, with a hash-set lookup built once
 * when the class loads, plus copy and join helpers that read the same array.
 */
using java.lang;
using java.util;
namespace com.priravik.nxgen.dghz.v5.valueList {
public class IataPackingGroupTypeValueList {
	private static readonly string[] values = new string[] {
			"DEFAULT","I","II","III"};
	public const string _GENERATION_ = "value list for IataPackingGroupType (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
	public const string DEFAULT = "DEFAULT";
	/// <summary>
	/// Each constant's text equals its name; contains() matches exactly, so "ii" or "2" is
	/// rejected.
	/// </summary>
	public const string I = "I";
	public const string II = "II";
	public const string III = "III";
	private static readonly Set valueSet;

	static IataPackingGroupTypeValueList() {
		valueSet = new HashSet(4);
		for (int i = 0; i < values.Length; i++) {
			valueSet.add(values[i]);
		}
	}

	private IataPackingGroupTypeValueList() {
	}

	public static bool contains(string value) {
		return (valueSet.contains(value));
	}

	public static string[] getValues() {
		string[] result = new string[values.Length];
		for (int i = 0; i < values.Length; i++) result[i] = values[i];
		return result;
	}
	/// <summary>
	/// Result: "DEFAULT,I,II,III".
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
