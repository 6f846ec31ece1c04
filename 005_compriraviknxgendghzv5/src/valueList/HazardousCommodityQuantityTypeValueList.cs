/*
 * Checks and lists the gross and net quantity codes: the two-entry array is copied into a hash set
 * once when the class loads, and later calls only read the array or query the set.
 */
using java.lang;
using java.util;
namespace com.priravik.nxgen.dghz.v5.valueList {
public class HazardousCommodityQuantityTypeValueList {
	private static readonly string[] values = new string[] {
			"GROSS","NET"};
	public const string _GENERATION_ = "value list for HazardousCommodityQuantityType (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
	public const string GROSS = "GROSS";
	public const string NET = "NET";
	private static readonly Set valueSet;

	static HazardousCommodityQuantityTypeValueList() {
		valueSet = new HashSet(2);
		for (int i = 0; i < values.Length; i++) {
			valueSet.add(values[i]);
		}
	}

	private HazardousCommodityQuantityTypeValueList() {
	}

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
		// The separator starts empty and becomes a comma after the first append, so the join
		// yields "GROSS,NET" with no leading or trailing comma.
		for (int i = 0; i < values.Length; i++) {
			buf.append(separator).append(values[i]);
			separator = ",";
		}
		return buf.ToString();
	}
}
}
