/*
 * Lists the five notification severity codes and tests strings against them; the array fixes their
 * order, and a hash set built from it once serves lookups.
 */
using java.lang;
using java.util;
namespace com.priravik.nxgen.dghz.v5.valueList {
public class NotificationSeverityTypeValueList {
	private static readonly string[] values = new string[] {
			"ERROR","FAILURE","NOTE","SUCCESS","WARNING"};
	/// <summary>
	/// Descriptive text only; it is not among the values, so contains() rejects it.
	/// </summary>
	public const string _GENERATION_ = "value list for NotificationSeverityType (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
	public const string ERROR = "ERROR";
	public const string FAILURE = "FAILURE";
	public const string NOTE = "NOTE";
	public const string SUCCESS = "SUCCESS";
	public const string WARNING = "WARNING";
	private static readonly Set valueSet;

	static NotificationSeverityTypeValueList() {
		valueSet = new HashSet(5);
		for (int i = 0; i < values.Length; i++) {
			valueSet.add(values[i]);
		}
	}

	private NotificationSeverityTypeValueList() {
	}

	/// <summary>
	/// Membership only: the method says nothing about order or rank among the codes, so "ERROR" and
	/// "NOTE" are simply both present.
	/// </summary>
	public static bool contains(string value) {
		return (valueSet.contains(value));
	}

	public static string[] getValues() {
		string[] result = new string[values.Length];
		for (int i = 0; i < values.Length; i++) result[i] = values[i];
		return result;
	}
	/// <summary>
	/// Yields "ERROR,FAILURE,NOTE,SUCCESS,WARNING".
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
