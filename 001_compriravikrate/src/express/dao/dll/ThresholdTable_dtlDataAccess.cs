using java.lang;

using com.priravik.rate.service;

namespace com.priravik.rate.express.dao.dll
{
	/// <summary>
	/// Keeps the helper it is given and does nothing else yet.
	/// </summary>
	public class ThresholdTable_dtlDataAccess
	{
		private DataAccessHelper helper;

		public ThresholdTable_dtlDataAccess(DataAccessHelper helper)
		{
			this.helper = null;

			this.helper = helper;
		}
	}
}
