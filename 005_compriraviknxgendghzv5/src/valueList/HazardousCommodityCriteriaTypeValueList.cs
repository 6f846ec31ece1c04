/*
 * Defines the three HazardousCommodityCriteriaType codes and keeps them in an ordered array and in
 * a synchronized set made from it; the set serves contains and the array serves the listing
 * methods. NOT_SUBJECT_TO_REGULATIONS has the same text as in
 * HazardousCommodityAttributeTypeValueList, but each class checks only its own set.
 */
using com.ms.vjsharp.lang;
using java.util;
using com.ms.vjsharp.cor;

namespace com.priravik.nxgen.dghz.v5.valueList
{
	public class HazardousCommodityCriteriaTypeValueList
	{
		public const string _GENERATION_ = "value list for HazardousCommodityCriteriaType (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
		public const string PROHIBITED_BY_PRIRAVIK = "PROHIBITED_BY_PRIRAVIK";
		public const string NOT_SUBJECT_TO_REGULATIONS = "NOT_SUBJECT_TO_REGULATIONS";
		public const string TECHNICAL_NAME_REQUIRED = "TECHNICAL_NAME_REQUIRED";
		private static readonly string[] values = new string[]{PROHIBITED_BY_PRIRAVIK, NOT_SUBJECT_TO_REGULATIONS, TECHNICAL_NAME_REQUIRED};
		private static readonly Set valueSet = Collections.synchronizedSet(new HashSet(Arrays.asList(values)));
		
		private HazardousCommodityCriteriaTypeValueList()
		{
		}
		
		/// <summary>
		/// The string must match a code exactly, including case; null gives false.
		/// </summary>
		public static bool contains(string value)
		{
			return valueSet.contains(value);
		}
		
		/// <summary>
		/// Each call returns its own copy, ordered as declared.
		/// </summary>
		public static string[] getValues()
		{
			string[] vals = new string[values.Length];
			for (int i = 0; i < values.Length; i++)
				vals[i] = values[i];
			return vals;
		}
		
		/// <summary>
		/// Joins the three codes in declaration order with commas and no spaces.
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
