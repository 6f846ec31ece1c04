/*
 * Checks and lists the six IATA unit codes. The array feeds the set in the static constructor, and
 * the public constants repeat the same strings so callers can use them instead of literals.
 */
using java.lang;
using java.util;
namespace com.priravik.nxgen.dghz.v5.valueList {
public class IataUnitsTypeValueList {
	private static readonly string[] values = new string[] {
			"G","KG","L","LB","MG","ML"};
	public const string _GENERATION_ = "value list for IataUnitsType (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
	public const string G = "G";
	public const string KG = "KG";
	public const string L = "L";
	public const string LB = "LB";
	public const string MG = "MG";
	public const string ML = "ML";
	private static readonly Set valueSet;

	static IataUnitsTypeValueList() {
		valueSet = new HashSet(6);
		for (int i = 0; i < values.Length; i++) {
			valueSet.add(values[i]);
		}
	}

	private IataUnitsTypeValueList() {
	}

	/// <summary>
	/// A unit written in lowercase, such as "kg", is rejected; callers must pass "KG".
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
			// Gives "G,KG,L,LB,MG,ML" in array order.
			buf.append(separator).append(values[i]);
			separator = ",";
		}
		return buf.ToString();
	}
}
}
