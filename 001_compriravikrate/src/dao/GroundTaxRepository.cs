using java.util;

namespace com.priravik.rate.dao
{
	/// <summary>
	/// Taxes are returned only as a table for each pair of countries.
	/// </summary>
	public interface GroundTaxRepository
	{
		/// <param name="originCountryCode"> the original country to calculate taxes from </param>
		/// <param name="destinationCountryCode"> the destination country to calculate taxes for </param>
		/// <returns> Hashtable of taxes between origin and destination </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		Hashtable getAllGroundTaxes(string originCountryCode, string destinationCountryCode);
	}

}
