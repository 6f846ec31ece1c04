using java.util;

namespace com.priravik.rate.dao
{
	/// <summary>
	/// Matrix discounts vary by whole weight within a zone.
	/// </summary>
	public interface GroundMatrixDiscountRepository
	{
		/// <param name="accountNumber"> the account number of the shipper. </param>
		/// <param name="serviceCode"> the Priravik service code. </param>
		/// <param name="countryCode"> the Priravik country code. </param>
		/// <param name="zoneNumber"> number of zones away this is being shipped to. </param>
		/// <param name="weight"> the full poundage the package weighs. </param>
		/// <returns> an instance of a matrix rate discount </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		com.priravik.rate.ground.Entities.MatrixDiscount getMatrixDiscount(string accountNumber, int serviceCode, string countryCode, int zoneNumber, int weight);

		/// <param name="accountNumber"> the account number of the shipper. </param>
		/// <param name="serviceCode"> the Priravik service code. </param>
		/// <param name="countryCode"> the Priravik country code. </param>
		/// <param name="zoneNumber"> number of zones away this is being shipped to. </param>
		/// <returns> a table of matrix rate discounts that correspond to the parameters given. </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		Hashtable getAllMatrixDiscounts(string accountNumber, int serviceCode, string countryCode, int zoneNumber);
	}

}
