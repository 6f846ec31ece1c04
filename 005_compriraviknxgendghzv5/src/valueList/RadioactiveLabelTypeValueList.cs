namespace com.priravik.nxgen.dghz.v5.valueList
{
	using System;
	using StringBuilder = System.Text.StringBuilder;
	
	/// <summary> 
	/// <p>RadioactiveLabelTypeValueList - value list in Java
	/// for enumeration type <code>RadioactiveLabelType</code> (version 1.0).
	/// GENERATED CODE - NOT INTENDED FOR MANUAL MODIFICATION.<p>
	/// 
	/// This value list currently contains the following values:
	/// <code><pre>
	/// value list for RadioactiveLabelType (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2
	/// </pre></code>
	/// </summary>
	public class RadioactiveLabelTypeValueList
	{
		public const System.String I_WHITE = "I_WHITE";
		public const System.String II_YELLOW = "II_YELLOW";
		public const System.String III_YELLOW = "III_YELLOW";
		
		/// <summary> This version tag <code>1.0</code> from the value list for
		/// the enumeration type <code>RadioactiveLabelType</code>.
		/// </summary>
		public const System.String _GENERATION_ = "value list for RadioactiveLabelType (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
		
		/// <summary>
		/// This order sets the output order, for example "I_WHITE,II_YELLOW,III_YELLOW".
		/// </summary>
		private static readonly System.String[] values = new System.String[]{"I_WHITE", "II_YELLOW", "III_YELLOW"};

		/// <summary>
		/// Must stay below values because field initializers run top to bottom. Otherwise the loop
		/// would read a null array.
		/// </summary>
		private static readonly System.Collections.Hashtable valueSet = InitializeValueSet();
		
		/// <summary>
		/// Private constructor, since the class offers only static members.
		/// </summary>
		private RadioactiveLabelTypeValueList()
		{
		}
		
		/// <summary> Tests whether a given string is one of the current values defined for this value list.</summary>
		public static bool contains(System.String value)
		{
			// The check is exact and case-sensitive, so "i_white" is rejected. Null is checked
			// first because Hashtable.Contains throws on a null key.
			return value != null && valueSet.Contains(value);
		}
		
		/// <summary> Returns an array of the current values.</summary>
		public static System.String[] getValues()
		{
			// Gives each caller its own copy, so changing the returned array leaves the list
			// intact.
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
			// The comma is written only before the second and later items, which avoids a trailing
			// separator.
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
			// Add throws on a repeated value, and that would fail type initialization for the
			// whole class.
			for (int ii = 0; ii < values.Length; ii++)
				ht.Add(values[ii], values[ii]);
			return System.Collections.Hashtable.Synchronized(ht);
		}
	}
}
