/*
 * Defines the six DangerousGoodsDescriptorType codes as string constants and keeps them in an
 * ordered array and in a synchronized set made from it. contains answers membership from the set,
 * while getValues and valuesToString walk the array, so both show the codes in declaration order.
 */
using com.ms.vjsharp.lang;
using java.util;
using com.ms.vjsharp.cor;

namespace com.priravik.nxgen.dghz.v5.valueList
{
	public class DangerousGoodsDescriptorTypeValueList
	{
		public const string _GENERATION_ = "value list for DangerousGoodsDescriptorType (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
		public const string ALCOHOLIC_BEVERAGE = "ALCOHOLIC_BEVERAGE";
		public const string DRY_ICE = "DRY_ICE";
		public const string EMERGENCY_CONTACT_PHONE_REQUIRED = "EMERGENCY_CONTACT_PHONE_REQUIRED";
		public const string EXCEPTED_QUANTITIES = "EXCEPTED_QUANTITIES";
		public const string INFECTIOUS_SUBSTANCE = "INFECTIOUS_SUBSTANCE";
		public const string RADIOACTIVE = "RADIOACTIVE";
		private static readonly string[] values = new string[]{ALCOHOLIC_BEVERAGE, DRY_ICE, EMERGENCY_CONTACT_PHONE_REQUIRED, EXCEPTED_QUANTITIES, INFECTIOUS_SUBSTANCE, RADIOACTIVE};
		private static readonly Set valueSet = Collections.synchronizedSet(new HashSet(Arrays.asList(values)));
		
		private DangerousGoodsDescriptorTypeValueList()
		{
		}
		
		/// <summary>
		/// The match is case-sensitive: "dry_ice" returns false, and so does null, which the set
		/// never holds.
		/// </summary>
		public static bool contains(string value)
		{
			return valueSet.contains(value);
		}
		
		/// <summary>
		/// Copies into a fresh array on each call, so changes made by a caller never reach the
		/// shared list.
		/// </summary>
		public static string[] getValues()
		{
			string[] vals = new string[values.Length];
			for (int i = 0; i < values.Length; i++)
				vals[i] = values[i];
			return vals;
		}
		
		/// <summary>
		/// The comma is set only after the first value, so the text starts
		/// ALCOHOLIC_BEVERAGE,DRY_ICE and has no trailing comma.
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
