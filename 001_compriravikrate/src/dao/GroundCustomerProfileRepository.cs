using java.util;
using GroundCustomerProfile = com.priravik.rate.ground.Entities.GroundCustomerProfile;

namespace com.priravik.rate.dao
{
	/// <summary>
	/// The list profiles come from the list account record for each ship country, not from a
	/// shipper's account.
	/// </summary>
	public interface GroundCustomerProfileRepository
	{
		/// <param name="accountNumber"> the account number of the shipper. </param>
		/// <param name="shipCountryCode"> the Priravik country code corresponding to the country where the package will be physically shipped from. </param>
		/// <returns> a ground customer profile instance based upon the ship date. </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		GroundCustomerProfile getGroundCustomerProfile(string accountNumber, string shipCountryCode);

		/// <param name="shipCountryCode"> the Priravik country code corresponding to the country where the package will be physically shipped from. </param>
		/// <returns> GroundCustomerProfile from List account|shipCountry|91000. </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		GroundCustomerProfile getGroundListCustomerProfile(string shipCountryCode);

		/// <param name="shipCountryCode"> the Priravik country code corresponding to the country where the package will be physically shipped from. </param>
		/// <returns> Map of GroundListCustomerProfiles from List account|shipCountry|91000. </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		Map getAllGroundListCustomerProfiles(string shipCountryCode);
	}

}
