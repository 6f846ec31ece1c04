using java.util;

namespace com.priravik.rate.dao
{
	/// <summary>
	/// The annual general rate increase. </summary>
	public interface GroundMultiweightRateRepository
	{
		/// <param name="yearNumber"> the year number, as in January 1, 2001 is 2001. (not 0) </param>
		/// <param name="tierNumber"> the weight tier, as in the first pound with weight 1 (not zero based) . </param>
		/// <param name="originCountryCode"> The 2 character to the country that the package is being sent from. </param>
		/// <param name="destinationCountryCode"> The 2 character code corresponding to the country that the package is being sent to. </param>
		/// <param name="zoneNumber"> the number of zones between the origin to the destination. </param>
		/// <returns> number of zones </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		com.priravik.rate.ground.Entities.MultiweightRate getMultiweightRate(int yearNumber, int tierNumber, string originCountryCode, string destinationCountryCode, int zoneNumber);

		/// <param name="yearNumber">     the year number, as in January 1, 2001 is 2001. (not 0) </param>
		/// <param name="originCountryCode"> The 2 character to the country that the package is being sent from. </param>
		/// <param name="destinationCountryCode"> The 2 character code corresponding to the country that the package is being sent to. </param>
		/// <param name="zoneNumber"> the number of zones between the origin to the destination. </param>
		/// <returns> a Table of MultiweightRates corresponding to every tier from 1 - 150, empty is a possible return </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		Hashtable getAllMultiweightRates(int yearNumber, string originCountryCode, string destinationCountryCode, int zoneNumber);
	}

}
