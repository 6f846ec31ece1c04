using java.util;

namespace com.priravik.rate.dao
{
	/// <summary>
	/// The weight passed to these lookups is a whole number, so fractional weights must be
	/// converted before the call.
	/// </summary>
	public interface GroundBaseRateRepository
	{
		/// <param name="originCountryCode"> the country code to ship from. </param>
		/// <param name="destinationCountryCode"> the country code to ship to. </param>
		/// <param name="ratingTableCode"> the code for the rating table. </param>
		/// <param name="zoneNumber"> the number of zones away. </param>
		/// <param name="weight"> the whole number weight assuming no fractions allowed. </param>
		/// <returns> a base rate </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		com.priravik.rate.ground.Entities.BaseRate getBaseRate(string originCountryCode, string destinationCountryCode, string ratingTableCode, int zoneNumber, int weight);

		/// <param name="originCountryCode"> the country code to ship from. </param>
		/// <param name="destinationCountryCode"> the country code to ship to. </param>
		/// <param name="ratingTableCode"> the code for the rating table. </param>
		/// <param name="zoneNumber"> the number of zones away. </param>
		/// <returns> a table of all base rates travelling the specified(through params) amount of zones. </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		Hashtable getAllBaseRates(string originCountryCode, string destinationCountryCode, string ratingTableCode, int zoneNumber);
	}

}
