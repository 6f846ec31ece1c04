/*
 * Keeps the six address classification codes in an ordered array and in a synchronized set built
 * from that array when the class loads. Membership checks read the set, while the listing methods
 * read the array, so output follows declaration order: BUSINESS first, UNKNOWN last. The private
 * constructor leaves the static methods as the only way in.
 */
using com.ms.vjsharp.lang;
using java.util;
using com.ms.vjsharp.cor;

namespace com.priravik.nxgen.dghz.v5.valueList
{
	/// <summary>
	/// Fixed set of allowed PriraVikAddressClassificationType codes. The two unconfirmed kinds are
	/// separate entries from BUSINESS and RESIDENTIAL.
	/// </summary>
	public class PriraVikAddressClassificationTypeValueList
	{
		public const string _GENERATION_ = "value list for PriraVikAddressClassificationType (1.1) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.2";
		public const string BUSINESS = "BUSINESS";
		public const string MIXED = "MIXED";
		public const string RESIDENTIAL = "RESIDENTIAL";
		public const string UNCONFIRMED_BUSINESS = "UNCONFIRMED_BUSINESS";
		public const string UNCONFIRMED_RESIDENCE = "UNCONFIRMED_RESIDENCE";
		public const string UNKNOWN = "UNKNOWN";
		private static readonly string[] values = new string[]{BUSINESS, MIXED, RESIDENTIAL, UNCONFIRMED_BUSINESS, UNCONFIRMED_RESIDENCE, UNKNOWN};
		/// <summary>
		/// The set is built from values, which must therefore stay declared above it, since static
		/// fields are set in text order.
		/// </summary>
		private static readonly Set valueSet = Collections.synchronizedSet(new HashSet(Arrays.asList(values)));
		
		private PriraVikAddressClassificationTypeValueList()
		{
		}
		
		/// <summary>
		/// The match is case-sensitive and exact, so "business" and null return false.
		/// </summary>
		public static bool contains(string value)
		{
			return valueSet.contains(value);
		}
		
		/// <summary>
		/// Each call returns a fresh array, so callers cannot reorder or overwrite the shared list.
		/// </summary>
		public static string[] getValues()
		{
			string[] vals = new string[values.Length];
			for (int i = 0; i < values.Length; i++)
				vals[i] = values[i];
			return vals;
		}
		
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
