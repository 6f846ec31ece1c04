/*
 * Holds the fixed set of ServiceType codes as string constants and exposes them through static
 * lookups. A private array sets their order. When the type initializes, that array is copied into
 * a synchronized Hashtable, which contains uses for membership tests, while getValues and
 * valuesToString walk the array directly. Nothing writes to either structure after initialization.
 * The array must exist before the table is built, and the order of the field declarations ensures
 * this.
 */
namespace com.priravik.nxgen.dghz.v5.valueList
{
	using System;
	using StringBuilder = System.Text.StringBuilder;
	
	/// <summary> 
	/// <p>ServiceTypeValueList - value list in Java
	/// for enumeration type <code>ServiceType</code> (version 3.2).
	/// GENERATED CODE - NOT INTENDED FOR MANUAL MODIFICATION.<p>
	/// 
	/// This value list currently contains the following values:
	/// <code><pre>
	/// value list for ServiceType (3.2) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2
	/// </pre></code>
	/// </summary>
	public class ServiceTypeValueList
	{
		/// <summary>
		/// Each constant's value is its own name, spelled the same way. The constants are listed
		/// alphabetically, unlike the array below, and passing any of them to contains returns
		/// true.
		/// </summary>
		public const System.String EUROPE_FIRST_INTERNATIONAL_PRIORITY = "EUROPE_FIRST_INTERNATIONAL_PRIORITY";
		public const System.String PRIRAVIK_1_DAY_FREIGHT = "PRIRAVIK_1_DAY_FREIGHT";
		public const System.String PRIRAVIK_2_DAY = "PRIRAVIK_2_DAY";
		public const System.String PRIRAVIK_2_DAY_AM = "PRIRAVIK_2_DAY_AM";
		public const System.String PRIRAVIK_2_DAY_FREIGHT = "PRIRAVIK_2_DAY_FREIGHT";
		public const System.String PRIRAVIK_3_DAY_FREIGHT = "PRIRAVIK_3_DAY_FREIGHT";
		public const System.String PRIRAVIK_CARGO_AIRPORT_TO_AIRPORT = "PRIRAVIK_CARGO_AIRPORT_TO_AIRPORT";
		public const System.String PRIRAVIK_CARGO_FREIGHT_FORWARDING = "PRIRAVIK_CARGO_FREIGHT_FORWARDING";
		public const System.String PRIRAVIK_CARGO_INTERNATIONAL_EXPRESS_FREIGHT = "PRIRAVIK_CARGO_INTERNATIONAL_EXPRESS_FREIGHT";
		public const System.String PRIRAVIK_CARGO_INTERNATIONAL_PREMIUM = "PRIRAVIK_CARGO_INTERNATIONAL_PREMIUM";
		public const System.String PRIRAVIK_CARGO_MAIL = "PRIRAVIK_CARGO_MAIL";
		public const System.String PRIRAVIK_CARGO_REGISTERED_MAIL = "PRIRAVIK_CARGO_REGISTERED_MAIL";
		public const System.String PRIRAVIK_CARGO_SURFACE_MAIL = "PRIRAVIK_CARGO_SURFACE_MAIL";
		public const System.String PRIRAVIK_CUSTOM_CRITICAL_AIR_EXPEDITE = "PRIRAVIK_CUSTOM_CRITICAL_AIR_EXPEDITE";
		public const System.String PRIRAVIK_CUSTOM_CRITICAL_AIR_EXPEDITE_EXCLUSIVE_USE = "PRIRAVIK_CUSTOM_CRITICAL_AIR_EXPEDITE_EXCLUSIVE_USE";
		public const System.String PRIRAVIK_CUSTOM_CRITICAL_AIR_EXPEDITE_NETWORK = "PRIRAVIK_CUSTOM_CRITICAL_AIR_EXPEDITE_NETWORK";
		public const System.String PRIRAVIK_CUSTOM_CRITICAL_CHARTER_AIR = "PRIRAVIK_CUSTOM_CRITICAL_CHARTER_AIR";
		public const System.String PRIRAVIK_CUSTOM_CRITICAL_POINT_TO_POINT = "PRIRAVIK_CUSTOM_CRITICAL_POINT_TO_POINT";
		public const System.String PRIRAVIK_CUSTOM_CRITICAL_SURFACE_EXPEDITE = "PRIRAVIK_CUSTOM_CRITICAL_SURFACE_EXPEDITE";
		public const System.String PRIRAVIK_CUSTOM_CRITICAL_SURFACE_EXPEDITE_EXCLUSIVE_USE = "PRIRAVIK_CUSTOM_CRITICAL_SURFACE_EXPEDITE_EXCLUSIVE_USE";
		public const System.String PRIRAVIK_CUSTOM_CRITICAL_TEMP_ASSURE_AIR = "PRIRAVIK_CUSTOM_CRITICAL_TEMP_ASSURE_AIR";
		public const System.String PRIRAVIK_CUSTOM_CRITICAL_TEMP_ASSURE_VALIDATED_AIR = "PRIRAVIK_CUSTOM_CRITICAL_TEMP_ASSURE_VALIDATED_AIR";
		public const System.String PRIRAVIK_CUSTOM_CRITICAL_WHITE_GLOVE_SERVICES = "PRIRAVIK_CUSTOM_CRITICAL_WHITE_GLOVE_SERVICES";
		public const System.String PRIRAVIK_DISTANCE_DEFERRED = "PRIRAVIK_DISTANCE_DEFERRED";
		public const System.String PRIRAVIK_EXPRESS_SAVER = "PRIRAVIK_EXPRESS_SAVER";
		public const System.String PRIRAVIK_FIRST_FREIGHT = "PRIRAVIK_FIRST_FREIGHT";
		public const System.String PRIRAVIK_FREIGHT_ECONOMY = "PRIRAVIK_FREIGHT_ECONOMY";
		public const System.String PRIRAVIK_FREIGHT_PRIORITY = "PRIRAVIK_FREIGHT_PRIORITY";
		public const System.String PRIRAVIK_GROUND = "PRIRAVIK_GROUND";
		public const System.String PRIRAVIK_INTERNATIONAL_PRIORITY_PLUS = "PRIRAVIK_INTERNATIONAL_PRIORITY_PLUS";
		public const System.String PRIRAVIK_NEXT_DAY_AFTERNOON = "PRIRAVIK_NEXT_DAY_AFTERNOON";
		public const System.String PRIRAVIK_NEXT_DAY_EARLY_MORNING = "PRIRAVIK_NEXT_DAY_EARLY_MORNING";
		public const System.String PRIRAVIK_NEXT_DAY_END_OF_DAY = "PRIRAVIK_NEXT_DAY_END_OF_DAY";
		public const System.String PRIRAVIK_NEXT_DAY_FREIGHT = "PRIRAVIK_NEXT_DAY_FREIGHT";
		public const System.String PRIRAVIK_NEXT_DAY_MID_MORNING = "PRIRAVIK_NEXT_DAY_MID_MORNING";
		public const System.String FIRST_OVERNIGHT = "FIRST_OVERNIGHT";
		public const System.String GROUND_HOME_DELIVERY = "GROUND_HOME_DELIVERY";
		public const System.String INTERNATIONAL_DISTRIBUTION_FREIGHT = "INTERNATIONAL_DISTRIBUTION_FREIGHT";
		public const System.String INTERNATIONAL_ECONOMY = "INTERNATIONAL_ECONOMY";
		public const System.String INTERNATIONAL_ECONOMY_DISTRIBUTION = "INTERNATIONAL_ECONOMY_DISTRIBUTION";
		public const System.String INTERNATIONAL_ECONOMY_FREIGHT = "INTERNATIONAL_ECONOMY_FREIGHT";
		public const System.String INTERNATIONAL_FIRST = "INTERNATIONAL_FIRST";
		public const System.String INTERNATIONAL_GROUND = "INTERNATIONAL_GROUND";
		public const System.String INTERNATIONAL_PRIORITY = "INTERNATIONAL_PRIORITY";
		public const System.String INTERNATIONAL_PRIORITY_DISTRIBUTION = "INTERNATIONAL_PRIORITY_DISTRIBUTION";
		public const System.String INTERNATIONAL_PRIORITY_FREIGHT = "INTERNATIONAL_PRIORITY_FREIGHT";
		public const System.String PRIORITY_OVERNIGHT = "PRIORITY_OVERNIGHT";
		public const System.String SAME_DAY = "SAME_DAY";
		public const System.String SAME_DAY_CITY = "SAME_DAY_CITY";
		public const System.String SAME_DAY_METRO_AFTERNOON = "SAME_DAY_METRO_AFTERNOON";
		public const System.String SAME_DAY_METRO_MORNING = "SAME_DAY_METRO_MORNING";
		public const System.String SAME_DAY_METRO_RUSH = "SAME_DAY_METRO_RUSH";
		public const System.String SMART_POST = "SMART_POST";
		public const System.String STANDARD_OVERNIGHT = "STANDARD_OVERNIGHT";
		public const System.String TRANSBORDER_DISTRIBUTION_CONSOLIDATION = "TRANSBORDER_DISTRIBUTION_CONSOLIDATION";
		
		/// <summary> This version tag <code>3.2</code> from the value list for
		/// the enumeration type <code>ServiceType</code>.
		/// </summary>
		public const System.String _GENERATION_ = "value list for ServiceType (3.2) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
		
		/// <summary>
		/// "PRIRAVIK_2_DAY_FREIGHT" and "INTERNATIONAL_PRIORITY" each appear twice in this array.
		/// getValues therefore returns both copies, and valuesToString prints each of them twice.
		/// The array has 57 entries, while only 55 distinct values are stored in valueSet.
		/// </summary>
		private static readonly System.String[] values = new System.String[]{"PRIORITY_OVERNIGHT", "STANDARD_OVERNIGHT", "FIRST_OVERNIGHT", "PRIRAVIK_2_DAY_AM", "PRIRAVIK_2_DAY", "PRIRAVIK_2_DAY_FREIGHT", "PRIRAVIK_EXPRESS_SAVER", "PRIRAVIK_GROUND", "GROUND_HOME_DELIVERY", "SAME_DAY", "INTERNATIONAL_PRIORITY", "INTERNATIONAL_ECONOMY", "INTERNATIONAL_FIRST", "INTERNATIONAL_GROUND", "SMART_POST", "INTERNATIONAL_PRIORITY_FREIGHT", "INTERNATIONAL_ECONOMY_FREIGHT", "PRIRAVIK_1_DAY_FREIGHT", "PRIRAVIK_2_DAY_FREIGHT", "PRIRAVIK_3_DAY_FREIGHT", "PRIRAVIK_CARGO_MAIL", "PRIRAVIK_FREIGHT_PRIORITY", "PRIRAVIK_FIRST_FREIGHT", "PRIRAVIK_FREIGHT_ECONOMY", "PRIRAVIK_NEXT_DAY_EARLY_MORNING", "PRIRAVIK_NEXT_DAY_MID_MORNING", "PRIRAVIK_NEXT_DAY_AFTERNOON", "PRIRAVIK_NEXT_DAY_END_OF_DAY", "PRIRAVIK_NEXT_DAY_FREIGHT", "PRIRAVIK_DISTANCE_DEFERRED", "PRIRAVIK_INTERNATIONAL_PRIORITY_PLUS", "SAME_DAY_METRO_MORNING", "SAME_DAY_METRO_AFTERNOON", "SAME_DAY_METRO_RUSH", "SAME_DAY_CITY", "EUROPE_FIRST_INTERNATIONAL_PRIORITY", "PRIRAVIK_CARGO_INTERNATIONAL_PREMIUM", "PRIRAVIK_CARGO_INTERNATIONAL_EXPRESS_FREIGHT", "INTERNATIONAL_DISTRIBUTION_FREIGHT", "PRIRAVIK_CARGO_SURFACE_MAIL", "PRIRAVIK_CARGO_REGISTERED_MAIL", "PRIRAVIK_CARGO_AIRPORT_TO_AIRPORT", "PRIRAVIK_CARGO_FREIGHT_FORWARDING", "PRIRAVIK_CUSTOM_CRITICAL_POINT_TO_POINT", "PRIRAVIK_CUSTOM_CRITICAL_CHARTER_AIR", "PRIRAVIK_CUSTOM_CRITICAL_AIR_EXPEDITE", "PRIRAVIK_CUSTOM_CRITICAL_SURFACE_EXPEDITE", "PRIRAVIK_CUSTOM_CRITICAL_AIR_EXPEDITE_EXCLUSIVE_USE", "PRIRAVIK_CUSTOM_CRITICAL_SURFACE_EXPEDITE_EXCLUSIVE_USE", "PRIRAVIK_CUSTOM_CRITICAL_WHITE_GLOVE_SERVICES", "PRIRAVIK_CUSTOM_CRITICAL_TEMP_ASSURE_AIR", "PRIRAVIK_CUSTOM_CRITICAL_TEMP_ASSURE_VALIDATED_AIR", "PRIRAVIK_CUSTOM_CRITICAL_AIR_EXPEDITE_NETWORK", "INTERNATIONAL_PRIORITY_DISTRIBUTION", "INTERNATIONAL_ECONOMY_DISTRIBUTION", "INTERNATIONAL_PRIORITY", "TRANSBORDER_DISTRIBUTION_CONSOLIDATION"};

		/// <summary>
		/// Static field initializers run in textual order, so values is already assigned when
		/// InitializeValueSet runs. Moving this line above values would make the loop read a null
		/// array and fail the type initializer.
		/// </summary>
		private static readonly System.Collections.Hashtable valueSet = InitializeValueSet();
		
		/// <summary>
		/// The private constructor blocks instantiation, since every member is static.
		/// </summary>
		private ServiceTypeValueList()
		{
		}
		
		/// <summary> Tests whether a given string is one of the current values defined for this value list.</summary>
		public static bool contains(System.String value)
		{
			// The null test short-circuits before Hashtable.Contains, which throws
			// ArgumentNullException for a null key, so null yields false. Matching uses string
			// equality, which is ordinal and case-sensitive: "SAME_DAY" is found, but "same_day"
			// is not.
			return value != null && valueSet.Contains(value);
		}
		
		/// <summary> Returns an array of the current values.</summary>
		public static System.String[] getValues()
		{
			// A fresh array is built on each call, so callers can change what they receive without
			// altering the private list. Its order follows values, not the alphabetical constants,
			// so index 0 is "PRIORITY_OVERNIGHT".
			System.String[] valuesArray = new System.String[values.Length];
			for (int ii=0; ii < values.Length; ii++)
				valuesArray[ii] = values[ii];
			return valuesArray;
		}
		
		/// <summary> Returns the current valueList as a single string, with
		/// all the values separated by commas.
		/// </summary>
		public static System.String valuesToString()
		{
			StringBuilder buf = new StringBuilder();
			System.String comma = "";
			// The separator starts empty and becomes a comma after the first item, so the result
			// has no leading or trailing comma. For example, the first two items give
			// "PRIORITY_OVERNIGHT,STANDARD_OVERNIGHT".
			for (int ii=0; ii < values.Length; ii++)
			{
				buf.Append(comma).Append(values[ii]);
				comma = ",";
			}
			return buf.ToString();
		}
		
		/// <summary>
		/// Builds the membership table that contains queries, storing each code as both key and
		/// value.
		/// </summary>
		private static System.Collections.Hashtable InitializeValueSet()
		{
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			// Indexer assignment replaces an existing key, whereas Hashtable.Add would throw
			// ArgumentException on a repeated key. The repeated entries in values therefore
			// collapse to one key instead of making the type initializer fail.
			for (int ii = 0; ii < values.Length; ii++)
				ht[values[ii]] = values[ii];
			// The table is wrapped with Hashtable.Synchronized before being stored in valueSet. No
			// code here writes to it afterward, so every later access is a read through contains.
			return System.Collections.Hashtable.Synchronized(ht);
		}
	}
}
