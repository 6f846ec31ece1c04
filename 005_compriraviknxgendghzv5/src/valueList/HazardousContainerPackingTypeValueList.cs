/*
 * Defines a single accepted container packing code and the helpers that check, copy and list it.
 */
using java.lang;
using java.util;
namespace com.priravik.nxgen.dghz.v5.valueList {
public class HazardousContainerPackingTypeValueList {
	private static readonly string[] values = new string[] {
			"ALL_PACKED_IN_ONE"};
	/// <summary>
	/// This descriptive text is not in the values array, so contains() returns false for it.
	/// </summary>
	public const string _GENERATION_ = "value list for HazardousContainerPackingType (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
	public const string ALL_PACKED_IN_ONE = "ALL_PACKED_IN_ONE";
	private static readonly Set valueSet;

	static HazardousContainerPackingTypeValueList() {
		// The capacity 1 sizes the set for its one entry; a Java HashSet still grows if more
		// entries are added to the array.
		valueSet = new HashSet(1);
		for (int i = 0; i < values.Length; i++) {
			valueSet.add(values[i]);
		}
	}

	private HazardousContainerPackingTypeValueList() {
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
