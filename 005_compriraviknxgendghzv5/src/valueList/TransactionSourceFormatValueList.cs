namespace com.priravik.nxgen.dghz.v5.valueList
{
	using System;
	using StringBuilder = System.Text.StringBuilder;
	
	/// <summary> 
	/// <p>TransactionSourceFormatValueList - value list in Java
	/// for enumeration type <code>TransactionSourceFormat</code> (version 1.2).
	/// GENERATED CODE - NOT INTENDED FOR MANUAL MODIFICATION.<p>
	/// 
	/// This value list currently contains the following values:
	/// <code><pre>
	/// value list for TransactionSourceFormat (1.2) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2
	/// </pre></code>
	/// </summary>
	public class TransactionSourceFormatValueList
	{
		public const System.String API_CTS = "API_CTS";
		public const System.String API_XML = "API_XML";
		public const System.String DIRECT = "DIRECT";
		public const System.String DIRECT_XML = "DIRECT_XML";
		public const System.String GARLATO_CTS = "GARLATO_CTS";
		public const System.String UNKNOWN = "UNKNOWN";
		public const System.String WSI_XML = "WSI_XML";
		
		/// <summary> This version tag <code>1.2</code> from the value list for
		/// the enumeration type <code>TransactionSourceFormat</code>.
		/// </summary>
		public const System.String _GENERATION_ = "value list for TransactionSourceFormat (1.2) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
		
		/// <summary>
		/// Array order differs from the constants and sets the output order:
		/// "WSI_XML,GARLATO_CTS,API_CTS,API_XML,DIRECT_XML,DIRECT,UNKNOWN".
		/// </summary>
		private static readonly System.String[] values = new System.String[]{"WSI_XML", "GARLATO_CTS", "API_CTS", "API_XML", "DIRECT_XML", "DIRECT", "UNKNOWN"};

		/// <summary>
		/// Must stay below values. Initializers run top to bottom, and a null array here would fail
		/// the whole type.
		/// </summary>
		private static readonly System.Collections.Hashtable valueSet = InitializeValueSet();
		
		/// <summary>
		/// Private, because the class has only static members.
		/// </summary>
		private TransactionSourceFormatValueList()
		{
		}
		
		/// <summary> Tests whether a given string is one of the current values defined for this value list.</summary>
		public static bool contains(System.String value)
		{
			// UNKNOWN is a listed value, so contains("UNKNOWN") is true. A null, an unlisted
			// string or a different case such as "direct" gives false. The null test avoids the
			// exception Hashtable.Contains throws on a null key.
			return value != null && valueSet.Contains(value);
		}
		
		/// <summary> Returns an array of the current values.</summary>
		public static System.String[] getValues()
		{
			// Returns a fresh copy so the private list cannot be altered by callers.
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
			// The first pass appends an empty separator and every later pass appends ",", so no
			// comma dangles at either end.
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
			// Add throws on a duplicate key, which would fail type initialization.
			for (int ii = 0; ii < values.Length; ii++)
				ht.Add(values[ii], values[ii]);
			return System.Collections.Hashtable.Synchronized(ht);
		}
	}
}
