/*
 * Keeps the five initiative business domain codes and checks or lists them. The static constructor
 * fills a hash set from the array once per class load, so each later contains() call is a set
 * lookup rather than an array scan.
 */
using java.lang;
using java.util;
namespace com.priravik.nxgen.dghz.v5.valueList {
public class InitiativeBusinessDomainValueList {
	private static readonly string[] values = new string[] {
			"LABELING","RATING","ROUTING","SEGMENT_ASSIGNMENT","SHIPPING"};
	public const string _GENERATION_ = "value list for InitiativeBusinessDomain (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
	public const string LABELING = "LABELING";
	public const string RATING = "RATING";
	public const string ROUTING = "ROUTING";
	public const string SEGMENT_ASSIGNMENT = "SEGMENT_ASSIGNMENT";
	public const string SHIPPING = "SHIPPING";
	private static readonly Set valueSet;

	static InitiativeBusinessDomainValueList() {
		valueSet = new HashSet(5);
		for (int i = 0; i < values.Length; i++) {
			valueSet.add(values[i]);
		}
	}

	private InitiativeBusinessDomainValueList() {
	}

	public static bool contains(string value) {
		return (valueSet.contains(value));
	}

	/// <summary>
	/// Sized from values.Length, so adding a domain to the array needs no change here.
	/// </summary>
	public static string[] getValues() {
		string[] result = new string[values.Length];
		for (int i = 0; i < values.Length; i++) result[i] = values[i];
		return result;
	}
	public static string valuesToString() {
		StringBuffer buf = new StringBuffer();
		string separator = "";
		// Produces "LABELING,RATING,ROUTING,SEGMENT_ASSIGNMENT,SHIPPING" with no spaces.
		for (int i = 0; i < values.Length; i++) {
			buf.append(separator).append(values[i]);
			separator = ",";
		}
		return buf.ToString();
	}
}
}
