using java.util;

namespace com.priravik.rate.dao
{
	/// <summary>
	/// Base-discount tables are keyed by the zone number as a string.
	/// </summary>
	public interface GroundBaseDiscountRepository
	{
		/// <param name="accountNumber"> the account number. </param>
		/// <param name="serviceCode"> the service code. </param>
		/// <param name="countryCode"> the country code. </param>
		/// <param name="zoneNumber"> the zone number. </param>
		/// <returns> a base discount </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		com.priravik.rate.ground.Entities.BaseDiscount getBaseDiscount(string accountNumber, int serviceCode, string countryCode, int zoneNumber);

		/// <param name="accountNumber"> the account number. </param>
		/// <param name="serviceCode"> the service code. </param>
		/// <param name="countryCode"> the country code. </param>
		/// <returns> a table of base discounts, the key for each discount is its zone number as a string. </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		Hashtable getAllBaseDiscounts(string accountNumber, int serviceCode, string countryCode);
	}

}
