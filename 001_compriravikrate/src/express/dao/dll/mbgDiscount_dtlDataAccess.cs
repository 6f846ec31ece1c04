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

		public static com.priravik.rate.express.Entities.MbgDiscount_dtl dllImport(string line)
		{
			throw new com.priravik.rate.RatingException(999, "MbgDiscount_dtlDataAccess.dllImport() unimplemented.");
		}
	}
}
