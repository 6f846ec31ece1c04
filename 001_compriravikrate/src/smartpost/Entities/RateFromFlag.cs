using System;
using vjslib = com.ms.vjsharp;

namespace com.priravik.rate.smartpost.Entities
{
	
	/// <summary>
	/// Enumerated type indicating originating location of shippment or alias.
	/// </summary>


	public class RateFromFlag
	{
		private string rateFromFlag;
		
		public static readonly RateFromFlag RATE_FROM_HUB;
		public static readonly RateFromFlag RATE_FROM_ORIGIN;
		public static readonly RateFromFlag RATE_FROM_PICKUP_LOCATION;
		public static readonly RateFromFlag RATE_FROM_DISTRIBUTION_CENTER;
		
		/// <summary>
		/// The constructor is private, so instances are created only inside this class.
		/// </summary>
		private RateFromFlag(string rateFromFlag)
		{
			this.rateFromFlag = rateFromFlag;
		}

		public override string ToString()
		{
			return rateFromFlag;
		}
		
		/// <summary>
		/// Gives the first character of the flag text.
		/// </summary>
		public virtual char toChar()
		{
			return vjslib.lang.StringImpl.charAt(rateFromFlag, 0);
		}
		
		/// <summary>
		/// Retrieves the RateFromFlag associated with a given string representation.
		/// </summary>
		/// <param name="rateFromFlag">
		///  A string representing RateFromFlag. The flag's own text (compared without
		///              regard to case) or "1" for RATE_FROM_HUB, "2" for RATE_FROM_PICKUP_LOCATION,
		///              "3" for RATE_FROM_DISTRIBUTION_CENTER and "4" for RATE_FROM_ORIGIN.
		///              A null or empty string gives RATE_FROM_HUB.
		///              </param>
		/// <returns> RateFromFlag The RateFromFlag associated with the is string representation.
		/// </returns>
		/// <exception cref="RatingException">
		///  if the given string cannot be mapped to a valid RateFromFlag.
		///              </exception>
		public static RateFromFlag fromString(string rateFromFlag)
		{
			// Input is trimmed first, so " 2 " maps to RATE_FROM_PICKUP_LOCATION and
			// whitespace-only input maps to RATE_FROM_HUB.
			if (rateFromFlag != null)
				rateFromFlag = vjslib.lang.StringImpl.trim(rateFromFlag);

			// The hub test runs first, so null or blank input never throws. Numeric codes must
			// match exactly, so "02" is rejected with RatingException 999.
			if (rateFromFlag == null || rateFromFlag.Equals("") || vjslib.lang.StringImpl.equalsIgnoreCase(rateFromFlag, RATE_FROM_HUB.ToString()) || rateFromFlag.Equals("1"))
				return RATE_FROM_HUB;
			else if (vjslib.lang.StringImpl.equalsIgnoreCase(rateFromFlag, RATE_FROM_DISTRIBUTION_CENTER.ToString()) || rateFromFlag.Equals("3"))
				return RATE_FROM_DISTRIBUTION_CENTER;
			else if (vjslib.lang.StringImpl.equalsIgnoreCase(rateFromFlag, RATE_FROM_ORIGIN.ToString()) || rateFromFlag.Equals("4"))
				return RATE_FROM_ORIGIN;
			else if( vjslib.lang.StringImpl.equalsIgnoreCase(rateFromFlag, RATE_FROM_PICKUP_LOCATION.ToString()) || rateFromFlag.Equals("2") )
				return RATE_FROM_PICKUP_LOCATION;
			else
				throw new RatingException(999, "Invalid RateFromFlag passed to RateFromFlag.fromString: " + rateFromFlag);
		}
	}
}
