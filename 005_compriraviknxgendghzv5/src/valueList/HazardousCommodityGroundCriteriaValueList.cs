/*
 * Lists the three HazardousCommodityGroundCriteria codes, ACCEPTED, NO_ID_ASSIGNED and
 * NOT_ACCEPTED, in an ordered array and in a synchronized set made from it when the class loads.
 * The set answers contains, the array feeds getValues and valuesToString, and the private
 * constructor leaves only static access.
 */
using com.ms.vjsharp.lang;
using java.util;
using com.ms.vjsharp.cor;

namespace com.priravik.nxgen.dghz.v5.valueList
{
	public class HazardousCommodityGroundCriteriaValueList
	{
		public const string _GENERATION_ = "value list for HazardousCommodityGroundCriteria (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
		public const string ACCEPTED = "ACCEPTED";
		public const string NO_ID_ASSIGNED = "NO_ID_ASSIGNED";
		public const string NOT_ACCEPTED = "NOT_ACCEPTED";
		private static readonly string[] values = new string[]{ACCEPTED, NO_ID_ASSIGNED, NOT_ACCEPTED};
		private static readonly Set valueSet = Collections.synchronizedSet(new HashSet(Arrays.asList(values)));
		
		private HazardousCommodityGroundCriteriaValueList()
		{
		}
		
		/// <summary>
		/// The match is exact and case-sensitive, so "accepted" and null both give false.
		/// </summary>
		public static bool contains(string value)
		{
			return valueSet.contains(value);
		}
		
		/// <summary>
		/// Copying protects the shared array from edits by the caller.
		/// </summary>
		public static string[] getValues()
		{
			string[] vals = new string[values.Length];
			for (int i = 0; i < values.Length; i++)
				vals[i] = values[i];
			return vals;
		}
		
		/// <summary>
		/// Gives ACCEPTED,NO_ID_ASSIGNED,NOT_ACCEPTED.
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
