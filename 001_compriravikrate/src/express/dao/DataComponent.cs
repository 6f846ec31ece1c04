/*
 * Base for express data loaders that share one helper. The four-argument load inserts the helper's
 * package name and forwards to the five-argument overload, so helper must be set.
 */
namespace com.priravik.rate.express.dao
{
	public abstract partial class DataComponent
	{
		public com.priravik.rate.ground.dao.DataAccessHelper helper = null;

		public DataComponent(com.priravik.rate.ground.dao.DataAccessHelper dah)
		{
			helper = dah;
		}

		public virtual object load(string meterNumber, string accountNumber, string objectName, string dataAccessClass)
		{
			return load(meterNumber, accountNumber, objectName, helper.getDataAccessPackageName(), dataAccessClass);
		}
	}
}
