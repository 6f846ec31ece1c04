using java.util;

namespace com.priravik.rate.dao
{
	/// <summary>
	/// This describes how rating data is reached, and it exposes debugging dumps of cache use.
	/// </summary>
	public interface DataAccessConnection
	{
		/// <returns> the type of the dataaccess connection </returns>
		DataAccessConnectionType getType();

		/// <returns> the package name of the data access configuration class (COM.UNIVERSE.DataAccessHelper.LocalFile, e.g.).  </returns>
		string getPackageName();

		/// <returns> the type of the driver's configuration being utilized.
		/// the getPackageName method returns the package of the driver, this method returns the type of driver's configuration being utillized.
		/// For example, for the local file data access driver, there are two implementations of configurations that can be returned, LCXIBCIT or LDXIBCIT
		/// The driver may not support this and it would return null in that case. </returns>
		string getConfigurationType();

		/// <returns> the java.util.Properties associated with this data access connection.  </returns>
		Properties getProperties();

		/// <summary>
		/// Debugging method to report on the count and memory utilization of the cache.
		/// </summary>
		void dumpListCache();

		/// <summary>
		/// Debugging method to report on the specific cache utilization of an account.
		/// </summary>
		void dumpAccountCache(string accountNumber);

		/// <summary>
		/// Debugging method to report on the specific overall cache utilization of table i.e. "RA.GROUND_RATING_FUEL"
		/// </summary>
		/// <param name="name"> </param>
		void dumpSingleCachedItem(string name);

		/// <returns> the data directory where data files (external data sources) are stored or null if the driver is not related to file based data access. </returns>
		string getDataDirectory();
	}

}
