using java.util;
using SmartpostCustomerProfile = com.priravik.rate.smartpost.Entities.CustomerProfile;

namespace com.priravik.rate.dao
{
	/// <summary>
	/// The list profiles are taken from the list account record for each ship country, and the
	/// table form returns a Map.
	/// </summary>
	public interface SmartpostCustomerProfileRepository
	{
		/// <param name="accountNumber"> the account number of the shipper. </param>
		/// <param name="shipCountryCode"> the Priravik country code corresponding to the country where the package will be physically shipped from. </param>
		/// <returns> a smartpost customer profile instance based upon the ship date. </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		SmartpostCustomerProfile getCustomerProfile(string accountNumber, string shipCountryCode);

		/// <param name="shipCountryCode"> the Priravik country code corresponding to the country where the package will be physically shipped from. </param>
		/// <returns> SmartpostCustomerProfile from List account|shipCountry|91000. </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		SmartpostCustomerProfile getSmartpostListCustomerProfile(string shipCountryCode);

		/// <param name="shipCountryCode"> the Priravik country code corresponding to the country where the package will be physically shipped from. </param>
		/// <returns> hastable of SmartpostListCustomerProfiles from List account|shipCountry|91000. </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		Map getAllSmartpostListCustomerProfiles(string shipCountryCode);
	}

}
