namespace com.priravik.nxgen.dghz.v5.valueList
{
	using System;
	using StringBuilder = System.Text.StringBuilder;
	
	/// <summary> 
	/// <p>RadioactivityUnitOfMeasureValueList - value list in Java
	/// for enumeration type <code>RadioactivityUnitOfMeasure</code> (version 1.0).
	/// GENERATED CODE - NOT INTENDED FOR MANUAL MODIFICATION.<p>
	/// 
	/// This value list currently contains the following values:
	/// <code><pre>
	/// value list for RadioactivityUnitOfMeasure (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2
	/// </pre></code>
	/// </summary>
	public class RadioactivityUnitOfMeasureValueList
	{
		public const System.String BQ = "BQ";
		public const System.String GBQ = "GBQ";
		public const System.String KBQ = "KBQ";
		public const System.String MBQ = "MBQ";
		public const System.String PBQ = "PBQ";
		public const System.String TBQ = "TBQ";
		
		/// <summary> This version tag <code>1.0</code> from the value list for
		/// the enumeration type <code>RadioactivityUnitOfMeasure</code>.
		/// </summary>
		public const System.String _GENERATION_ = "value list for RadioactivityUnitOfMeasure (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
		
		/// <summary>
		/// Array order sets the output order, for example "BQ,GBQ,KBQ,MBQ,PBQ,TBQ". This is
		/// alphabetical, not ordered by size of unit.
		/// </summary>
		private static readonly System.String[] values = new System.String[]{"BQ", "GBQ", "KBQ", "MBQ", "PBQ", "TBQ"};

		/// <summary>
		/// Declared after values on purpose. Static field initializers run in source order, and the
		/// array must already be built.
		/// </summary>
		private static readonly System.Collections.Hashtable valueSet = InitializeValueSet();
		
		/// <summary>
		/// Private, because the class only exposes static lookups.
		/// </summary>
		private RadioactivityUnitOfMeasureValueList()
		{
		}
		
		/// <summary> Tests whether a given string is one of the current values defined for this value list.</summary>
		public static bool contains(System.String value)
		{
			// Matching is ordinal and case-sensitive, so "Bq" or "GBq" returns false. The null
			// test avoids the exception Hashtable.Contains raises for a null key.
			return value != null && valueSet.Contains(value);
		}
		
		/// <summary> Returns an array of the current values.</summary>
		public static System.String[] getValues()
		{
			// Returns a copy so callers cannot reorder or overwrite the shared array.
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
			// The separator is empty for the first item only, which gives "BQ,GBQ,..." with no
			// leading comma.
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
			// Add throws on a duplicate, and that would surface as a type initialization failure.
			for (int ii = 0; ii < values.Length; ii++)
				ht.Add(values[ii], values[ii]);
			return System.Collections.Hashtable.Synchronized(ht);
		}
	}
}
