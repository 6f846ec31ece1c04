/*
 * Checks strings against the three IATA packing criteria codes and lists them. The array is the
 * single source for both the lookup set, built once when the class is first used, and the values
 * returned by getValues() and valuesToString().
 */
using java.lang;
using java.util;
namespace com.priravik.nxgen.dghz.v5.valueList {
public class IataPackingCriteriaTypeValueList {
	private static readonly string[] values = new string[] {
			"FORBIDDEN","NO_LIMIT","NON_RESTRICTED"};
	public const string _GENERATION_ = "value list for IataPackingCriteriaType (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
	public const string FORBIDDEN = "FORBIDDEN";
	public const string NO_LIMIT = "NO_LIMIT";
	public const string NON_RESTRICTED = "NON_RESTRICTED";
	private static readonly Set valueSet;

	static IataPackingCriteriaTypeValueList() {
		valueSet = new HashSet(3);
		for (int i = 0; i < values.Length; i++) {
			valueSet.add(values[i]);
		}
	}

	private IataPackingCriteriaTypeValueList() {
	}

	/// <summary>
	/// For example, contains("NO_LIMIT") is true, while contains("NO LIMIT") is false because the
	/// underscore differs.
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
