using java.util;

namespace com.priravik.rate.dao
{
	/// <summary>
	/// Fees depend on the destination and on the customs currency. The single lookup also takes the
	/// declared value.
	/// </summary>
	public interface GroundClearanceEntryFeeRepository
	{
		/// <param name="destinationCountry"> the country that the package is to be shipped to. </param>
		/// <param name="customsCurrencyCode"> the code for the currency used to determine the value. </param>
		/// <param name="customsValue"> the value that is assigned to the package, useful for customs
		/// 			calculations. </param>
		/// <returns> a cef containing the effective cost based on the parameters used. </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		com.priravik.rate.ground.Entities.ClearanceEntryFee getClearanceEntryFee(string destinationCountry, string customsCurrencyCode, double customsValue);

		/// <param name="destinationCountry"> the country that the package is to be shipped to. </param>
		/// <param name="customsCurrencyCode"> A code for the currency used in the customs. </param>
		/// <returns> a table of all cef that meet the parameters. </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		Hashtable getAllClearanceEntryFees(string destinationCountry, string customsCurrencyCode);
	}

}
