using java.util;

namespace com.priravik.rate.dao
{
	/// <summary>
	/// Multiweight discounts are returned as a table.
	/// </summary>
	public interface GroundMultiWeightRepository
	{
		//		Gets All multiweight discounts
		///		@params
		///		@return Hashtable
		 
		Hashtable getAllMultiWeight(string accountNumber, int serviceCode, string countryCode, int zoneNumber);
	}

}
