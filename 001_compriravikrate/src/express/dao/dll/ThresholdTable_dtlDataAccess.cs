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

		public static com.priravik.rate.express.Entities.ThresholdTable_dtl dllImport(string line)
		{
			throw new com.priravik.rate.RatingException(999, "ThresholdTable_dtlDataAccess.dllImport() unimplemented.");
		}
	}
}
