using java.util;
using SmartpostBaseDiscount = com.priravik.rate.smartpost.Entities.BaseDiscount;

namespace com.priravik.rate.dao
{
	/// <summary>
	/// Unlike the ground version, the service code here is a string, and the tables are keyed by
	/// the zone as a string.
	/// </summary>
	public interface SmartpostBaseDiscountRepository
	{
		/// <param name="accountNumber"> the account number. </param>
		/// <param name="serviceCode"> the service code. </param>
		/// <param name="countryCode"> the country code. </param>
		/// <param name="zoneNumber"> the zone number. </param>
		/// <returns> a smartpost base discount </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		SmartpostBaseDiscount getBaseDiscount(string accountNumber, string serviceCode, string countryCode, int zoneNumber);

		/// <param name="accountNumber"> the account number. </param>
		/// <param name="serviceCode"> the service code. </param>
		/// <param name="countryCode"> the country code. </param>
		/// <returns> a hashtable of base discounts, the key for each discount is its zone number as a string. </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		Hashtable getAllBaseDiscounts(string accountNumber, string serviceCode, string countryCode);
	}

}
