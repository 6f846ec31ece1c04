using java.util;

namespace com.priravik.rate.dao
{
	/// <summary>
	/// Country, state and zip data is grouped by country.
	/// </summary>
	public interface GroundCountryStateZipRepository
	{
		/// <param name="countryCode"> country code. </param>
		/// <param name="postalCode"> the postal code. </param>
		/// <returns> a ground country state zip instance </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		com.priravik.rate.ground.Entities.CountryStateZip getCountryStateZip(string countryCode, string postalCode);

		/// <param name="countryCode"> the country code. </param>
		/// <returns> a table of ground country state zips within the specified country. </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		Hashtable getAllCountryStateZips(string countryCode);
	}

}
