/*
 * Holds the two HazardousCommodityAttributeType codes as constants, repeated in an ordered array
 * and in a synchronized set built from it when the class loads. The static methods answer
 * membership from the set and list the codes from the array; no method reads _GENERATION_.
 */
using com.ms.vjsharp.lang;
using java.util;
using com.ms.vjsharp.cor;

namespace com.priravik.nxgen.dghz.v5.valueList
{
	public class HazardousCommodityAttributeTypeValueList
	{
		public const string _GENERATION_ = "value list for HazardousCommodityAttributeType (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
		public const string NOT_SUBJECT_TO_REGULATIONS = "NOT_SUBJECT_TO_REGULATIONS";
		public const string PLACARDED_VEHICLE_REQUIRED = "PLACARDED_VEHICLE_REQUIRED";
		private static readonly string[] values = new string[]{NOT_SUBJECT_TO_REGULATIONS, PLACARDED_VEHICLE_REQUIRED};
		/// <summary>
		/// The set is filled from values, so values has to be initialised first, which its place
		/// above this line ensures.
		/// </summary>
		private static readonly Set valueSet = Collections.synchronizedSet(new HashSet(Arrays.asList(values)));
		
		private HazardousCommodityAttributeTypeValueList()
		{
		}
		
		/// <summary>
		/// This is an exact, case-sensitive match; anything else, including null, gives false.
		/// </summary>
		public static bool contains(string value)
		{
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
		/// Yields NOT_SUBJECT_TO_REGULATIONS,PLACARDED_VEHICLE_REQUIRED.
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
