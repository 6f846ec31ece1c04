/*
 * Checks and lists the hazardous commodity option codes. A private array holds the six codes in
 * order. The static constructor loads them into the set that contains() checks, while getValues()
 * and valuesToString() read the array and keep its order.
 */
using java.lang;
using java.util;
namespace com.priravik.nxgen.dghz.v5.valueList {
public class HazardousCommodityOptionTypeValueList {
	private static readonly string[] values = new string[] {
			"BATTERY","HAZARDOUS_MATERIALS","LIMITED_QUANTITIES_COMMODITIES","ORM_D","REPORTABLE_QUANTITIES","SMALL_QUANTITY_EXCEPTION"};
	public const string _GENERATION_ = "value list for HazardousCommodityOptionType (2.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
	/// <summary>
	/// Each public constant repeats an array entry. contains() consults only the set built from the
	/// array, so a constant added here without a matching array entry would be rejected.
	/// </summary>
	public const string BATTERY = "BATTERY";
	public const string HAZARDOUS_MATERIALS = "HAZARDOUS_MATERIALS";
	public const string LIMITED_QUANTITIES_COMMODITIES = "LIMITED_QUANTITIES_COMMODITIES";
	public const string ORM_D = "ORM_D";
	public const string REPORTABLE_QUANTITIES = "REPORTABLE_QUANTITIES";
	public const string SMALL_QUANTITY_EXCEPTION = "SMALL_QUANTITY_EXCEPTION";
	private static readonly Set valueSet;

	static HazardousCommodityOptionTypeValueList() {
		// The capacity 6 matches the array length.
		valueSet = new HashSet(6);
		for (int i = 0; i < values.Length; i++) {
			valueSet.add(values[i]);
		}
	}

	private HazardousCommodityOptionTypeValueList() {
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
