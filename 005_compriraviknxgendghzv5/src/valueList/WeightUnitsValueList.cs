namespace com.priravik.nxgen.dghz.v5.valueList
{
	using System;
	using StringBuilder = System.Text.StringBuilder;
	
	/// <summary> 
	/// <p>WeightUnitsValueList - value list in Java
	/// for enumeration type <code>WeightUnits</code> (version 1.0).
	/// GENERATED CODE - NOT INTENDED FOR MANUAL MODIFICATION.<p>
	/// 
	/// This value list currently contains the following values:
	/// <code><pre>
	/// value list for WeightUnits (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2
	/// </pre></code>
	/// </summary>
	public class WeightUnitsValueList
	{
		public const System.String KG = "KG";
		public const System.String LB = "LB";
		
		/// <summary> This version tag <code>1.0</code> from the value list for
		/// the enumeration type <code>WeightUnits</code>.
		/// </summary>
		public const System.String _GENERATION_ = "value list for WeightUnits (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
		
		/// <summary>
		/// LB is first, so the output order is "LB,KG", not the alphabetical order of the
		/// constants.
		/// </summary>
		private static readonly System.String[] values = new System.String[]{"LB", "KG"};

		/// <summary>
		/// Must follow values because field initializers run in declaration order.
		/// </summary>
		private static readonly System.Collections.Hashtable valueSet = InitializeValueSet();
		
		/// <summary>
		/// Private, as the class is only a holder for static members.
		/// </summary>
		private WeightUnitsValueList()
		{
		}
		
		/// <summary> Tests whether a given string is one of the current values defined for this value list.</summary>
		public static bool contains(System.String value)
		{
			// Exact, case-sensitive match, so "kg" and "Kg" return false. Null returns false
			// before Hashtable.Contains, which would throw.
			return value != null && valueSet.Contains(value);
		}
		
		/// <summary> Returns an array of the current values.</summary>
		public static System.String[] getValues()
		{
			// Returns a copy so callers cannot change the shared list.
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
			// The separator starts empty, which gives "LB,KG" with no leading comma.
			System.String comma = "";
			for (int ii=0; ii < values.Length; ii++)
			{
				buf.Append(comma).Append(values[ii]);
				comma = ",";
			}
			return buf.ToString();
		}
		
		private static System.Collections.Hashtable InitializeValueSet()
		{
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			// Add throws on a duplicate key and would fail type initialization.
			for (int ii = 0; ii < values.Length; ii++)
				ht.Add(values[ii], values[ii]);
			return System.Collections.Hashtable.Synchronized(ht);
		}
	}
}
