/*
 * Holds the four net explosive classification codes and lets callers test, copy or list them. The
 * static constructor copies the array into a set once. contains() queries that set, while
 * getValues() and valuesToString() walk the array, so lookups and listings agree as long as new
 * values are added only to the array.
 */
using java.lang;
using java.util;
namespace com.priravik.nxgen.dghz.v5.valueList {
public class NetExplosiveClassificationTypeValueList {
	private static readonly string[] values = new string[] {
			"NET_EXPLOSIVE_CONTENT","NET_EXPLOSIVE_MASS","NET_EXPLOSIVE_QUANTITY","NET_EXPLOSIVE_WEIGHT"};
	public const string _GENERATION_ = "value list for NetExplosiveClassificationType (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
	public const string NET_EXPLOSIVE_CONTENT = "NET_EXPLOSIVE_CONTENT";
	public const string NET_EXPLOSIVE_MASS = "NET_EXPLOSIVE_MASS";
	public const string NET_EXPLOSIVE_QUANTITY = "NET_EXPLOSIVE_QUANTITY";
	public const string NET_EXPLOSIVE_WEIGHT = "NET_EXPLOSIVE_WEIGHT";
	private static readonly Set valueSet;

	static NetExplosiveClassificationTypeValueList() {
		// Capacity 4 matches the entry count.
		valueSet = new HashSet(4);
		for (int i = 0; i < values.Length; i++) {
			valueSet.add(values[i]);
		}
	}

	private NetExplosiveClassificationTypeValueList() {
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
	/// Entries come out comma-joined in array order.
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
