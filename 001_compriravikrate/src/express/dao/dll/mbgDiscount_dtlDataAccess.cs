using com.priravik.rate.service;

namespace com.priravik.rate.express.dao.dll
{
	public class MbgDiscount_dtlDataAccess
	{
		private DataAccessHelper helper = null;
		/// <summary>
		/// Only keeps the helper it is given.
		/// </summary>
		public MbgDiscount_dtlDataAccess(DataAccessHelper helper)
		{
			this.helper = helper;
		}
	}
}
