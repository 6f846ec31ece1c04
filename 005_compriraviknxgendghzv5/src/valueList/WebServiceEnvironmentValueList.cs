namespace com.priravik.nxgen.dghz.v5.valueList
{
	using System;
	using StringBuilder = System.Text.StringBuilder;
	
	/// <summary> 
	/// <p>WebServiceEnvironmentValueList - value list in Java
	/// for enumeration type <code>WebServiceEnvironment</code> (version 1.0).
	/// GENERATED CODE - NOT INTENDED FOR MANUAL MODIFICATION.<p>
	/// 
	/// This value list currently contains the following values:
	/// <code><pre>
	/// value list for WebServiceEnvironment (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2
	/// </pre></code>
	/// </summary>
	public class WebServiceEnvironmentValueList
	{
		public const System.String PRODUCTION = "PRODUCTION";
		public const System.String TEST = "TEST";
		
		/// <summary> This version tag <code>1.0</code> from the value list for
		/// the enumeration type <code>WebServiceEnvironment</code>.
		/// </summary>
		public const System.String _GENERATION_ = "value list for WebServiceEnvironment (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
		
		/// <summary>
		/// TEST is listed before PRODUCTION, so valuesToString returns "TEST,PRODUCTION".
		/// </summary>
		private static readonly System.String[] values = new System.String[]{"TEST", "PRODUCTION"};

		/// <summary>
		/// Must be declared after values. Static initializers run in source order, and the array
		/// has to exist first.
		/// </summary>
		private static readonly System.Collections.Hashtable valueSet = InitializeValueSet();
		
		/// <summary>
		/// Private constructor for a static-only class.
		/// </summary>
		private WebServiceEnvironmentValueList()
		{
		}
		
		/// <summary> Tests whether a given string is one of the current values defined for this value list.</summary>
		public static bool contains(System.String value)
		{
			// The comparison is case-sensitive, so "Test" or "production" returns false. Null
			// returns false instead of reaching Hashtable.Contains, which would throw.
			return value != null && valueSet.Contains(value);
		}
		
		/// <summary> Returns an array of the current values.</summary>
		public static System.String[] getValues()
		{
			// Callers get a copy, so changing it does not affect later lookups.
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
			// The separator is added only between items, for example "TEST,PRODUCTION".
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
			// A repeated value would make Add throw during type initialization.
			for (int ii = 0; ii < values.Length; ii++)
				ht.Add(values[ii], values[ii]);
			return System.Collections.Hashtable.Synchronized(ht);
		}
	}
}
