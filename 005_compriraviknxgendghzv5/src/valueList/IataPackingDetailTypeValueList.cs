/*
 * Lists the three IATA packing detail codes and checks strings against them; the order in the
 * array, not any sorting, fixes the order callers see.
 */
using java.lang;
using java.util;
namespace com.priravik.nxgen.dghz.v5.valueList {
public class IataPackingDetailTypeValueList {
	private static readonly string[] values = new string[] {
			"CARGO_AIRCRAFT_ONLY","LIMITED_QUANTITIES","PASSENGER_AIRCRAFT"};
	public const string _GENERATION_ = "value list for IataPackingDetailType (2.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
	public const string CARGO_AIRCRAFT_ONLY = "CARGO_AIRCRAFT_ONLY";
	public const string LIMITED_QUANTITIES = "LIMITED_QUANTITIES";
	public const string PASSENGER_AIRCRAFT = "PASSENGER_AIRCRAFT";
	private static readonly Set valueSet;

	static IataPackingDetailTypeValueList() {
		valueSet = new HashSet(3);
		for (int i = 0; i < values.Length; i++) {
			valueSet.add(values[i]);
		}
	}

	private IataPackingDetailTypeValueList() {
	}

	public static bool contains(string value) {
		return (valueSet.contains(value));
	}

	/// <summary>
	/// The loop copies element by element into an array sized to the source, so callers receive
	/// three entries they may change without side effects here.
	/// </summary>
	public static string[] getValues() {
		string[] result = new string[values.Length];
		for (int i = 0; i < values.Length; i++) result[i] = values[i];
		return result;
	}
	public static string valuesToString() {
		StringBuffer buf = new StringBuffer();
		string separator = "";
		// Each pass appends the current separator before the value, giving
		// "CARGO_AIRCRAFT_ONLY,LIMITED_QUANTITIES,PASSENGER_AIRCRAFT".
		for (int i = 0; i < values.Length; i++) {
			buf.append(separator).append(values[i]);
			separator = ",";
		}
		return buf.ToString();
	}
}
}
