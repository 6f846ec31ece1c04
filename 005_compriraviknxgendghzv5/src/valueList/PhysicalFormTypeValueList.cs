/*
 * Checks and lists the four physical form codes GAS, LIQUID, SOLID and SPECIAL. The static
 * constructor builds a lookup set from the array before first use, and the helpers return copies
 * or a comma-joined line from the same array.
 */
using java.lang;
using java.util;
namespace com.priravik.nxgen.dghz.v5.valueList {
public class PhysicalFormTypeValueList {
	private static readonly string[] values = new string[] {
			"GAS","LIQUID","SOLID","SPECIAL"};
	public const string _GENERATION_ = "value list for PhysicalFormType (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
	public const string GAS = "GAS";
	public const string LIQUID = "LIQUID";
	public const string SOLID = "SOLID";
	public const string SPECIAL = "SPECIAL";
	private static readonly Set valueSet;

	static PhysicalFormTypeValueList() {
		valueSet = new HashSet(4);
		for (int i = 0; i < values.Length; i++) {
			valueSet.add(values[i]);
		}
	}

	private PhysicalFormTypeValueList() {
	}

	/// <summary>
	/// "Liquid" returns false; the match is exact and case-sensitive.
	/// </summary>
	public static bool contains(string value) {
		return (valueSet.contains(value));
	}

	/// <summary>
	/// Returns a copy, so callers cannot alter the list through the result.
	/// </summary>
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
