using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.priravik.rate.ground.Entities;
namespace com.priravik.rate.ground.dao
{
	// This class deals with how the DataAccess objects interperet their int[] parameters.
	// Some parameters are obviously intended to select from a small subset of all possible
	// values, such as a list of all ground zones.
	// Other times all values of the parameter are intended to be queried, such as all 
	// weights.
	// The limits are intended to choose a constant to pass to the data access objects
	// when they care about their entire range of values, instead of just using a null
	// pointer for the parameter or something.
	
	public class GroundDataAccessLimits : System.Object
	{
		/// <summary>
		/// Fixed range sets for data-access queries; MIN_WEIGHT to MAX_WEIGHT covers 1 through 150
		/// inclusive, 150 values in all.
		/// </summary>
		[JavaFlags(24)]
		public static readonly int[] ALL_GROUND_ZONES;
		public const int MIN_WEIGHT = 1;
		public const int MAX_WEIGHT = 150;
		
		/// <summary>
		/// Upper bound used for customs values; the largest amount with two decimal places below
		/// one billion.
		/// </summary>
		public const double MAX_CUSTOMS_FOR_CEF = 999999999.99;
		
		// Allowable currencies for the rating engine.
		public static readonly System.String[] CUSTOMS_CURRENCIES;
		public static readonly System.String[] COUNTRIES;
		public static readonly int[] ALL_GROUND_SERVICE_CODES;
		
		public static readonly GroundDiscountType[] ALL_GROUND_DISCOUNT_TYPES;
		public static readonly System.String[] ALL_EXTRA_SERVICE_CODES;
		
		public static readonly OversizeExceptionType[] GROUND_OVERSIZE_EXCEPTION_TYPES = new OversizeExceptionType[] { OversizeExceptionType.OV1, OversizeExceptionType.OV2, OversizeExceptionType.OV3 };

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		} // toString
	}
}
