/*
 * Provides INCLUDE_SPECIAL_PROVISIONS as the single
 * HazardousCommodityDescriptionProcessingOptionType code, stored in a one-entry array and in a
 * synchronized set built from that array. contains checks the set, while getValues and
 * valuesToString read the array. The private constructor means outside code reaches this class
 * only through its static methods.
 */
using com.ms.vjsharp.lang;
using java.util;
using com.ms.vjsharp.cor;

namespace com.priravik.nxgen.dghz.v5.valueList
{
	public class HazardousCommodityDescriptionProcessingOptionTypeValueList
	{
		public const string _GENERATION_ = "value list for HazardousCommodityDescriptionProcessingOptionType (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
		public const string INCLUDE_SPECIAL_PROVISIONS = "INCLUDE_SPECIAL_PROVISIONS";
		private static readonly string[] values = new string[]{INCLUDE_SPECIAL_PROVISIONS};
		private static readonly Set valueSet = Collections.synchronizedSet(new HashSet(Arrays.asList(values)));
		
		private HazardousCommodityDescriptionProcessingOptionTypeValueList()
		{
		}
		
		public static bool contains(string value)
		{
			// True only for the exact text INCLUDE_SPECIAL_PROVISIONS.
			return valueSet.contains(value);
		}
		
		public static string[] getValues()
		{
			string[] vals = new string[values.Length];
			for (int i = 0; i < values.Length; i++)
				vals[i] = values[i];
			return vals;
		}
		
		/// <summary>
		/// With one entry no comma is ever written, so the result equals that single code.
		/// </summary>
		public static string valuesToString()
		{
			java.lang.StringBuffer strBuff = new java.lang.StringBuffer();
			string comma = "";
			for (int i = 0; i < values.Length; i++)
			{
				strBuff.append(comma).append(values[i]);
				comma = ",";
			}
			return strBuff.ToString();
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
