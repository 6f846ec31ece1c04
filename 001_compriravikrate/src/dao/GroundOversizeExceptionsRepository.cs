using java.util;
using OversizeExceptionType = com.priravik.rate.ground.Entities.OversizeExceptionType;

namespace com.priravik.rate.dao
{
	/// <summary>
	/// The single lookup returns null when nothing is found, while the table form returns an empty
	/// table instead of null.
	/// </summary>
	public interface GroundOversizeExceptionsRepository
	{

		/// <param name="accountNumber"> the Priravik account number. </param>
		/// <param name="oversizeExceptionType"> the oversize exception type. </param>
		/// <returns> an instance of the oversize exception object for the parameter accountNumber. Returns null if no oversize exception is found
		/// 			for the specified accountNumber and oversizeExceptionType. </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		com.priravik.rate.ground.Entities.OversizeExceptions getOversizeExceptions(string accountNumber, OversizeExceptionType oversizeExceptionType);

		/// <param name="accountNumber"> the Priravik account number. </param>
		/// <returns> an instance of the oversize exception table for the parameter accountNumber. Returns the empty hashtable if no oversize exception is
		/// 			found for the specified accountNumber. </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		Hashtable getAllOversizeExceptions(string accountNumber);
	}

}
