namespace com.priravik.nxgen.dghz.v5.valueList
{
	using System;
	using StringBuilder = System.Text.StringBuilder;
	
	/// <summary> 
	/// <p>RadioactiveContainerClassTypeValueList - value list in Java
	/// for enumeration type <code>RadioactiveContainerClassType</code> (version 1.0).
	/// GENERATED CODE - NOT INTENDED FOR MANUAL MODIFICATION.<p>
	/// 
	/// This value list currently contains the following values:
	/// <code><pre>
	/// value list for RadioactiveContainerClassType (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2
	/// </pre></code>
	/// </summary>
	public class RadioactiveContainerClassTypeValueList
	{
		public const System.String EXCEPTED_PACKAGE = "EXCEPTED_PACKAGE";
		public const System.String INDUSTRIAL_IP1 = "INDUSTRIAL_IP1";
		public const System.String INDUSTRIAL_IP2 = "INDUSTRIAL_IP2";
		public const System.String INDUSTRIAL_IP3 = "INDUSTRIAL_IP3";
		public const System.String TYPE_A = "TYPE_A";
		public const System.String TYPE_B_M = "TYPE_B_M";
		public const System.String TYPE_B_U = "TYPE_B_U";
		public const System.String TYPE_C = "TYPE_C";
		
		/// <summary> This version tag <code>1.0</code> from the value list for
		/// the enumeration type <code>RadioactiveContainerClassType</code>.
		/// </summary>
		public const System.String _GENERATION_ = "value list for RadioactiveContainerClassType (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
		
		/// <summary>
		/// Array order, not the order of the constants above, sets the order of getValues and
		/// valuesToString, so EXCEPTED_PACKAGE comes last.
		/// </summary>
		private static readonly System.String[] values = new System.String[]{"INDUSTRIAL_IP1", "INDUSTRIAL_IP2", "INDUSTRIAL_IP3", "TYPE_A", "TYPE_B_M", "TYPE_B_U", "TYPE_C", "EXCEPTED_PACKAGE"};

		/// <summary>
		/// Must stay after the values field: static initializers run in text order, so moving this
		/// line up would hand InitializeValueSet a null array.
		/// </summary>
		private static readonly System.Collections.Hashtable valueSet = InitializeValueSet();
		
		/// <summary>
		/// Private so the class is only used through its static members and is never instantiated.
		/// </summary>
		private RadioactiveContainerClassTypeValueList()
		{
		}
		
		/// <summary> Tests whether a given string is one of the current values defined for this value list.</summary>
		public static bool contains(System.String value)
		{
			// The null test is needed because Hashtable.Contains throws on a null key. The match
			// is exact and case-sensitive, so "type_a" or " TYPE_A" returns false.
			return value != null && valueSet.Contains(value);
		}
		
		/// <summary> Returns an array of the current values.</summary>
		public static System.String[] getValues()
		{
			// Returns a copy so callers cannot change the private array that the class relies on.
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
			// The separator starts empty, so the result has no leading or trailing comma. An empty
			// list would give an empty string.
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
			// Add throws on a duplicate key. Because this runs during type initialization, a
			// repeated entry would make every member of the class fail.
			for (int ii = 0; ii < values.Length; ii++)
				ht.Add(values[ii], values[ii]);
			// The synchronized wrapper guards the table. After this point it is only ever read.
			return System.Collections.Hashtable.Synchronized(ht);
		}
	}
}
