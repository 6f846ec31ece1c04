using System;
namespace com.priravik.rate.express
{
	/// <summary> Codes for different rounding requirements needed when calculating the
	/// Express rate quote.
	/// </summary>
	public class ExpressRounding
	{
		/// <summary> Constant for indicating precision to the .01 (i.e. 1 cent) not
		/// a constant in the strictest Java sense, but is declared final since it
		/// never changes.
		/// </summary>
		public const int PRECISION_CENT = 1;
		
		/// <summary> This constant is for use with the round method, and indicates that
		/// the value will be rounded to its nearest .05
		/// </summary>
		public const int PRECISION_NICKEL = PRECISION_CENT * 5;
		
		/// <summary> This constant is for use with the round method, and indicates that
		/// the value will be rounded to its nearest .10
		/// </summary>
		public const int PRECISION_DIME = PRECISION_CENT * 10;
		
		/// <summary> This constant is for use with the round method, and indicates that
		/// the value will be rounded to its nearest 1.00
		/// </summary>
		public const int PRECISION_DOLLAR = PRECISION_CENT * 100;
		
		/// <summary> This constant is for use with the round method, and indicates that
		/// the value will be rounded to its nearest 10.00
		/// </summary>
		public const int PRECISION_TEN_DOLLARS = PRECISION_CENT * 1000;
		
		/// <summary> Constants for indicating precision to the .01 (i.e. 1 hundredth) not
		/// a constants in the strictest Java sense, but is declared final since it
		/// never changes.
		/// </summary>
		public const int PRECISION_HUNDRETHS = 1;
		
		/// <summary> This constants is for use with the round method, and indicates that
		/// the value will be rounded to its nearest .05
		/// </summary>
		public const int PRECISION_TWENTIETHS = PRECISION_HUNDRETHS * 5;
		
		/// <summary> This constants is for use with the round method, and indicates that
		/// the value will be rounded to its nearest .10
		/// </summary>
		public const int PRECISION_TENTHS = PRECISION_HUNDRETHS * 10;
		
		/// <summary> This constants is for use with the round method, and indicates that
		/// the value will be rounded to its nearest 1.00
		/// </summary>
		public const int PRECISION_ONES = PRECISION_HUNDRETHS * 100;
		
		/// <summary> This constants is for use with the round method, and indicates that
		/// the value will be rounded to its nearest 10.00
		/// </summary>
		public const int PRECISION_TENS = PRECISION_HUNDRETHS * 1000;
		
		/// <summary> This constant indicates a mode of half up. 
		/// </summary>
		public const int MODE_HALF_UP = 5;
		
		/// <summary> This constant indicates a mode of up. 
		/// </summary>
		public const int MODE_UP = 9;
		
		/// <summary> This constant indicates a mode of down.
		/// </summary>
		public const int MODE_DOWN = 0;
		
		/// <summary> This method is used to round the dimensional weight 
		/// when the weight units is in kg. Its purpose is to round the weight
		/// to the nearest .5 kg only.
		/// </summary>
		public static Weight kgRounding(double dimweight)
		{
			// The first two decimals are cut off, not rounded. A weight of 3.27 gives val 327 and
			// temp 27, so it becomes 3.5, while 3.73 gives temp 73 and becomes 4.0. A whole number
			// (temp 0) is left unchanged.
			long val = (long) (dimweight * 100);
			long baseValue = System.Convert.ToInt64(System.Math.Floor(dimweight));
			long temp = val - (baseValue * 100);
			// The binary value of the double can truncate one hundredth low, so 3.51 may land in
			// the first band and become 3.5.
			if (temp >= 1L && temp <= 50L)
			{
				dimweight = System.Convert.ToInt64(System.Math.Floor(dimweight));
				dimweight += 0.5;
			}
			else if (temp >= 51L && temp <= 99L)
				dimweight = System.Convert.ToInt64(System.Math.Ceiling(dimweight));
			return new Weight(dimweight, "KGS");
		}
		
		/// <summary> This method is used to round the dimensional weight
		/// when the weight units is in lbs. Any fraction of at least .1 lb
		/// rounds the weight up to the next whole lb.
		/// </summary>
		public static Weight lbRounding(double dimweight)
		{
			// Only tenths are looked at, so 5.05 stays at 5 and 5.1 becomes 6.
			long val = (long) (dimweight * 10);
			if (val - System.Convert.ToInt64(System.Math.Floor(dimweight)) * 10 >= 1)
				dimweight = System.Convert.ToInt64(System.Math.Ceiling(dimweight));
			else
				dimweight = System.Convert.ToInt64(System.Math.Floor(dimweight));
			return new Weight(dimweight, "LBS");
		}
		
		/// <summary> This method will round the given currency number.  It will
		/// round correctly whether or not the given number has a negative
		/// value.
		/// </summary>
		/// <param name="number">The number to round and is in pennies.
		/// </param>
		/// <param name="numImpliedDecimals">number of decimal when converted to currency.
		/// </param>
		/// <param name="precision">The precision to which to round it.  Use one of the constants
		/// specified in this class (e.g. USE PRECISION_DOLLAR <STRONG>NOT</STRONG> the #
		/// 100).
		/// </param>
		/// <returns> The rounded number.
		/// </returns>
		public static long roundCurrency(long number, int numImpliedDecimals, int precision)
		{
			return round(number, numImpliedDecimals, MODE_HALF_UP, precision);
		}
		
		/// <summary> This method is used to convert rate value (long value) with
		/// given negative exponent value to another implied decimal value
		/// with given positive exponent value.
		/// <p>
		/// The long rate value passed is argument may have an implied scale
		/// associated with it.  For example,
		/// 100004 implied 4,  means 10.0004 dollars.
		/// 1000004 implied 5, means 10.00004 dollars.
		/// <p>
		/// For our rates calculations, we carry an implied scale of 4 most of
		/// the time, because ground rates, etc have this sort of scale.  However,
		/// at the time of the final calculation, we need to convert back to an 
		/// implied scale of 2.  With the above examples, that means the 
		/// first rate value should be shifted negPower:4 to posPower:2 ==>
		/// the earlier rate value becomes 100.  The second example should
		/// be shifted negPower:5 to posPower:2.  These shifts are performed
		/// by this routine.
		/// <p>
		/// Spec: Assume that rateValue has an implied number of decimal places
		/// given by negPower.  After shifting, number should have an implied
		/// number of decimals given by posPower.  RateValue must be an integer
		/// (i.e. long number).  
		/// <p>
		/// Typically, negPower = 4 & posPower = 2.
		/// <p>
		/// No rounding is performed.  Simply, the multiplications and divisions
		/// needed to perform the implied scale conversion are performed
		/// unconditionally, without looking at the values being shifted.  This
		/// method is used by rating format 900, but could potentially be used by
		/// other rating formats.
		/// </summary>
		/// <param name="rateValue">integer rate value to be shifted.
		/// </param>
		/// <param name="negative_exponent">current negative exponent value.
		/// </param>
		/// <param name="positive_exponent">target positive exponent value.
		/// 
		/// </param>
		/// <returns> shifted rate value.
		/// </returns>
		public static long shiftImpliedDecimals(long rateValue, long negative_exponent, long positive_exponent)
		{
			// The loops shift by one decimal place at a time. Division truncates toward zero and
			// multiplication can overflow a long when the shift is large.
			long value = rateValue;
			
			long shift;
			long i;
			
			shift = positive_exponent - negative_exponent;
			
			// Negative shift - divide by tens
			if (shift <= 0)
			{
				for (i = 0; i < (-shift); i++)
				{
					value /= 10;
				}
			}
			// Positive shift - multiply by tens
			else
			{
				for (i = 0; i < shift; i++)
				{
					value *= 10;
				}
			}
			
			return value;
		}
		/// <summary> Method for rounding a double to the long value of its nearest. The
		/// rounding can be done to several different precisions (eg. nickel, dime,
		/// dollar, ten dollar). To indicate which precision, use the constants
		/// specified in this class for precision.
		/// 
		/// <P>It is an old (slightly modified) rounding method. Kept for backwards
		/// compatibility.
		/// </summary>
		/// <param name="number">The number to round.
		/// </param>
		/// <param name="numImpliedDecimals">number of implied decimals.
		/// </param>
		/// <param name="mode">The mode of rounding, and is one of the mode constants
		/// specified in this class.
		/// </param>
		/// <param name="precision">The precision to which to round it.  Use one of the constants
		/// specified in this class (e.g. USE PRECISION_DOLLAR <STRONG>NOT</STRONG> the # 100).
		/// </param>
		/// <returns> The rounded number.
		/// </returns>
		public static long round(long number, int numImpliedDecimals, int mode, int precision)
		{
			long power;
			
			if (number < 0)
				mode = -mode;
			
			// The precision is given in cents and is rescaled to the number's own implied
			// decimals. With precision PRECISION_DOLLAR and four implied decimals, power becomes
			// 10000.
			power = shiftImpliedDecimals(precision, 2, numImpliedDecimals);
			
			double orgNumb = (double) number;
			// The value is scaled so the digit being rounded lands in the ones place. For 123456
			// at four implied decimals and dollar precision, this gives 12.3456 * 10 = 123.
			number = (long) ((double) orgNumb / (double) power * 10);
			// Adding 5 and then dropping the last digit gives half-up rounding; a mode of 9 rounds
			// up and 0 truncates. For negative numbers the mode is negated, so the rounding stays
			// symmetric around zero. Continuing the example, 123 + 5 = 128, which becomes 12.
			number += mode;
			number = shiftImpliedDecimals(number, 1, 0);
			number = shiftImpliedDecimals(number, 0, 2);
			// Multiplying back by the precision and shifting four places to two returns the result
			// to the input's implied scale, giving 12 * 100 * 100 = 120000 at four implied
			// decimals.
			number *= precision;
			number = shiftImpliedDecimals(number, 4, 2);
			
			return number;
		}
	}
}
