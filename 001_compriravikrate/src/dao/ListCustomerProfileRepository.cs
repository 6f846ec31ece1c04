using java.util;
using CustomerProfile = com.priravik.rate.ground.Entities.CustomerProfile;

namespace com.priravik.rate.dao
{
	/// <summary>
	/// The profiles come from the list account record for each ship country.
	/// </summary>
	public interface ListCustomerProfileRepository
	{
		/// <param name="shipCountryCode"> the Priravik country code corresponding to the country where the package will be physically shipped from. </param>
		/// <returns> CustomerProfile from List account|shipCountry|91000. </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		CustomerProfile getListCustomerProfile(string shipCountryCode);

		/// <param name="shipCountryCode"> the Priravik country code corresponding to the country where the package will be physically shipped from. </param>
		/// <returns> Map of GroundListCustomerProfiles from List account|shipCountry|91000. </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		Map getAllListCustomerProfiles(string shipCountryCode);
	}

}
