/*
 * Lists the three initiative status codes and tests strings against them; contains() reads a set
 * built once from the array, and the other two helpers read the array itself.
 */
using java.lang;
using java.util;
namespace com.priravik.nxgen.dghz.v5.valueList {
public class InitiativeStatusTypeValueList {
	private static readonly string[] values = new string[] {
			"DISABLED","ENABLED","INVALID"};
	public const string _GENERATION_ = "value list for InitiativeStatusType (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
	public const string DISABLED = "DISABLED";
	public const string ENABLED = "ENABLED";
	public const string INVALID = "INVALID";
	private static readonly Set valueSet;

	static InitiativeStatusTypeValueList() {
		// Capacity 3 matches the three entries; it is only a sizing hint for the set.
		valueSet = new HashSet(3);
		for (int i = 0; i < values.Length; i++) {
			valueSet.add(values[i]);
		}
	}

	private InitiativeStatusTypeValueList() {
	}

	public static bool contains(string value) {
		return (valueSet.contains(value));
	}

	/// <summary>
	/// Each call allocates a new copy, so edits by a caller never reach the private array.
	/// </summary>
	public static string[] getValues() {
		string[] result = new string[values.Length];
		for (int i = 0; i < values.Length; i++) result[i] = values[i];
		return result;
	}
	/// <summary>
	/// Result: "DISABLED,ENABLED,INVALID".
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
