using GroundFuelLookupCodeType = com.priravik.rate.ground.Entities.GroundFuelLookupCodeType;
using java.util;

namespace com.priravik.rate.dao
{
	/// <summary>
	/// The fuel lookup type selects which surcharge set applies, and the single lookup also filters
	/// by ship date.
	/// </summary>
	public interface GroundFuelSurchargeRepository
	{
		/// <param name="accountNumber"> the account number of the shipper. </param>
		/// <param name="groundFuelLookupCode"> the code used to determine which fuel charge to use. </param>
		/// <param name="shipDate">  the date the package is to be shipped.</param>
		/// <returns> a ground fuel surcharge constructed with the values from the resultset </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		com.priravik.rate.ground.Entities.GroundFuelSurcharge getGroundFuelSurcharge(string accountNumber, GroundFuelLookupCodeType groundFuelLookupCode, string shipDate);

		/// <param name="accountNumber"> the account number of the shipper. </param>
		/// <param name="groundFuelLookupCode"> the code used to determine which fuel charges to use. </param>
		/// <returns> a table of ground fuel surcharges that meet the parameters given </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		Hashtable getAllGroundFuelSurcharges(string accountNumber, GroundFuelLookupCodeType groundFuelLookupCode);
	}

}
