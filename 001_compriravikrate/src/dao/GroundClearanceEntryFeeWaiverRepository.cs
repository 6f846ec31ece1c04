using java.util;

namespace com.priravik.rate.dao
{
	/// <summary>
	/// Waivers are looked up per account and country pair, and the single lookup also filters by
	/// ship date.
	/// </summary>
	public interface GroundClearanceEntryFeeWaiverRepository
	{
		/// <param name="accountNumber"> the account number of the shipper. </param>
		/// <param name="originCountry"> the country that the package is to be shipped from. </param>
		/// <param name="destinationCountry"> the country that the package is to be shipped to. </param>
		/// <param name="shipDate"> the date that the package is to be sent. </param>
		/// <returns> a cefWaiver containing the effective cost based on the parameters used. </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		com.priravik.rate.ground.Entities.ClearanceEntryFeeWaiver getClearanceEntryFeeWaiver(string accountNumber, string originCountry, string destinationCountry, long shipDate);

		/// <param name="accountNumber"> the account number of the shipper. </param>
		/// <param name="originCountry"> the country that the package is to be shipped from. </param>
		/// <param name="destinationCountry"> the country that the package is to be shipped to. </param>
		/// <returns> a table of all cefWaivers that meet the parameters. </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		Hashtable getAllClearanceEntryFeeWaivers(string accountNumber, string originCountry, string destinationCountry);
	}

}
