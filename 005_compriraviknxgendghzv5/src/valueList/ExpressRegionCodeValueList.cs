/*
 * Declares the five ExpressRegionCode codes, APAC, CA, EMEA, LAC and US, and stores them in an
 * ordered array plus a synchronized set made from that array. contains consults the set; getValues
 * copies the array and valuesToString joins it, and both keep declaration order.
 */
using com.ms.vjsharp.lang;
using java.util;
using com.ms.vjsharp.cor;

namespace com.priravik.nxgen.dghz.v5.valueList
{
	public class ExpressRegionCodeValueList
	{
		public const string _GENERATION_ = "value list for ExpressRegionCode (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
		public const string APAC = "APAC";
		public const string CA = "CA";
		public const string EMEA = "EMEA";
		public const string LAC = "LAC";
		public const string US = "US";
		private static readonly string[] values = new string[]{APAC, CA, EMEA, LAC, US};
		private static readonly Set valueSet = Collections.synchronizedSet(new HashSet(Arrays.asList(values)));
		
		private ExpressRegionCodeValueList()
		{
		}
		
		/// <summary>
		/// The match is case-sensitive, so "us" or "Us" is rejected; null also returns false.
		/// </summary>
		public static bool contains(string value)
		{
			return valueSet.contains(value);
		}
		
		/// <summary>
		/// A new copy on each call keeps callers from changing the shared array.
		/// </summary>
		public static string[] getValues()
		{
			string[] vals = new string[values.Length];
			for (int i = 0; i < values.Length; i++)
				vals[i] = values[i];
			return vals;
		}
		
		/// <summary>
		/// The result is APAC,CA,EMEA,LAC,US.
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

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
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
