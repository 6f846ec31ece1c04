using java.util;

namespace com.priravik.rate.dao
{
	/// <summary>
	/// A cached implementation wraps this interface and relies on the table form being keyed by the
	/// zone as a string.
	/// </summary>
	public interface GroundMinimumChargeRepository
	{
		/// <param name="accountNumber"> the account number of the shipper. </param>
		/// <param name="countryCode"> the Priravik country code corresponding to the country where the package will be physically shipped from. </param>
		/// <param name="serviceCode"> the Priravik service code. </param>
		/// <param name="zoneNumber"> the number of zones away from origin. </param>
		/// <returns> minimum charge </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		com.priravik.rate.ground.Entities.MinimumCharge getMinimumCharge(string accountNumber, string countryCode, int serviceCode, int zoneNumber);

		/// <param name="accountNumber"> the account number of the shipper. </param>
		/// <param name="countryCode"> the Priravik country code corresponding to the country where the package will be physically shipped from. </param>
		/// <param name="serviceCode"> the Priravik service code. </param>
		/// <returns> Hashtable of minimum charges </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		Hashtable getAllMinimumCharges(string accountNumber, string countryCode, int serviceCode);
	}

}
