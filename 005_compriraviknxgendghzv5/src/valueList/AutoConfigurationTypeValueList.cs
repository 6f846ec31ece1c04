/*
 * Holds the four allowed AutoConfigurationType codes, kept twice: an array that fixes their order
 * for listing, and a synchronized set built from that array for lookups. The static methods read
 * only these two fields, and the private constructor keeps other code from making instances.
 * _GENERATION_ is descriptive text that no method here reads.
 */
using com.ms.vjsharp.lang;
using java.util;
using com.ms.vjsharp.cor;


namespace com.priravik.nxgen.dghz.v5.valueList
{
	public class AutoConfigurationTypeValueList
	{
		public const string _GENERATION_ = "value list for AutoConfigurationType (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
		public const string ENTERPRISE = "ENTERPRISE";
		public const string SHIPPING_SERVICE_PROVIDER = "SHIPPING_SERVICE_PROVIDER";
		public const string SOFTWARE_ONLY = "SOFTWARE_ONLY";
		public const string TRADITIONAL = "TRADITIONAL";
		private static readonly string[] values = new string[]{ENTERPRISE, SHIPPING_SERVICE_PROVIDER, SOFTWARE_ONLY, TRADITIONAL};
		private static readonly Set valueSet = Collections.synchronizedSet(new HashSet(Arrays.asList(values)));
		
		private AutoConfigurationTypeValueList()
		{
		}
		
		/// <summary>
		/// This is an exact, case-sensitive match, so "enterprise" and null both give false.
		/// </summary>
		public static bool contains(string value)
		{
			return valueSet.contains(value);
		}
		
		/// <summary>
		/// Each call returns a new array, so callers cannot change the shared list; the order
		/// matches the declaration.
		/// </summary>
		public static string[] getValues()
		{
			string[] vals = new string[values.Length];
			for (int i = 0; i < values.Length; i++)
				vals[i] = values[i];
			return vals;
		}
		
		/// <summary>
		/// Joins with bare commas, giving
		/// ENTERPRISE,SHIPPING_SERVICE_PROVIDER,SOFTWARE_ONLY,TRADITIONAL.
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
