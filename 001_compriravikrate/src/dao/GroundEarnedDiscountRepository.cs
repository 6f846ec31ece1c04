using java.util;

namespace com.priravik.rate.dao
{
	/// <summary>
	/// The table form is keyed per account and service code.
	/// </summary>
	public interface GroundEarnedDiscountRepository
	{
		/// <param name="accountNumber"> the account number of the shipper. </param>
		/// <param name="discountCode"> used to lookup the discount. </param>
		/// <param name="serviceCode"> the Priravik service code. </param>
		/// <returns> an earned discount (contractual) corresponding to the account shipping zip code userlookup combination. </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		com.priravik.rate.ground.Entities.EarnedDiscount getEarnedDiscount(string accountNumber, com.priravik.rate.ground.GroundDiscountType discountCode, int serviceCode);

		/// <param name="accountNumber"> the account number of the shipper. </param>
		/// <param name="serviceCode"> the Priravik service code. </param>
		/// <returns> an earned discount (contractual) corresponding to the account

		//          shipping zip code userlookup combination.   The key for the
		//          Solaris implementation would be an index.(currently EXP_GRND_EARND_DISC)
		/// </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		Hashtable getAllEarnedDiscounts(string accountNumber, int serviceCode);
	}

}
