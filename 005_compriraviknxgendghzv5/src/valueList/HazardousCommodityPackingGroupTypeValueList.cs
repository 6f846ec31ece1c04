/*
 * Lists and checks packing group codes: one array of four codes feeds a lookup set built when the
 * class loads, and it also backs the copy and the joined text returned to callers.
 */
using java.lang;
using java.util;
namespace com.priravik.nxgen.dghz.v5.valueList {
public class HazardousCommodityPackingGroupTypeValueList {
	private static readonly string[] values = new string[] {
			"DEFAULT","I","II","III"};
	public const string _GENERATION_ = "value list for HazardousCommodityPackingGroupType (1.1) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
	public const string DEFAULT = "DEFAULT";
	public const string I = "I";
	public const string II = "II";
	public const string III = "III";
	private static readonly Set valueSet;

	static HazardousCommodityPackingGroupTypeValueList() {
		// In C#, the values field initializer runs before this static constructor body, so the
		// array is already filled when the loop reads it.
		valueSet = new HashSet(4);
		for (int i = 0; i < values.Length; i++) {
			valueSet.add(values[i]);
		}
	}

	/// <summary>
	/// Every member is static, so the private constructor keeps callers from creating instances.
	/// </summary>
	private HazardousCommodityPackingGroupTypeValueList() {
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
		for (int i = 0; i < values.Length; i++) {
			buf.append(separator).append(values[i]);
			separator = ",";
		}
		return buf.ToString();
	}
}
}
