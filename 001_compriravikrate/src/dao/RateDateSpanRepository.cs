using java.util;
using RateDateSpan = com.priravik.rate.ground.Entities.RateDateSpan;

namespace com.priravik.rate.dao
{
	/// <summary>
	/// Date spans are looked up by a base date string.
	/// </summary>
	public interface RateDateSpanRepository
	{
		/// <param name="baseDate"> date of base information </param>
		/// <returns> a rate date span sent back from the underlying data access </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		RateDateSpan getRateDateSpan(string baseDate);

		/// <returns> a table of rate date spans sent back from the underlying data access </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		Hashtable getAllRateDateSpans();
	}

}
