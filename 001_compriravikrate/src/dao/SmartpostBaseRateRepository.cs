using java.util;
using SmartpostBaseRate = com.priravik.rate.smartpost.Entities.BaseRate;

namespace com.priravik.rate.dao
{
	/// <summary>
	/// This mirrors the ground base-rate lookup for whole weights, using smartpost entities.
	/// </summary>
	public interface SmartpostBaseRateRepository
	{
		/// <param name="originCountryCode"> the country code to ship from. </param>
		/// <param name="destinationCountryCode"> the country code to ship to. </param>
		/// <param name="ratingTableCode"> the code for the rating table. </param>
		/// <param name="zoneNumber"> the number of zones away. </param>
		/// <param name="weight"> the whole number weight assuming no fractions allowed. </param>
		/// <returns> a smartpost base rate </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		SmartpostBaseRate getBaseRate(string originCountryCode, string destinationCountryCode, string ratingTableCode, int zoneNumber, int weight);

		/// <param name="originCountryCode"> the country code to ship from. </param>
		/// <param name="destinationCountryCode"> the country code to ship to. </param>
		/// <param name="ratingTableCode"> the code for the rating table. </param>
		/// <param name="zoneNumber"> the number of zones away. </param>
		/// <returns> a hashtable of all smartpost base rates travelling the specified(through params) amount of zones. </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		Hashtable getAllBaseRates(string originCountryCode, string destinationCountryCode, string ratingTableCode, int zoneNumber);
	}

}
