using com.priravik.rate.express;
using com.priravik.rate.service;

namespace com.priravik.rate.express.dao.dll
{
	/// <summary>
	/// Holds the data access helper for this table.
	/// </summary>
	public class DomesticRateTable_weightBreakDataAccess
	{
		
		private DataAccessHelper helper = null;
        /// <summary>
        /// Field limit for this access class. Nothing shown here reads it.
        /// </summary>
        private static int MAX_NUMBER_OF_FIELDS = 8;
		
		public DomesticRateTable_weightBreakDataAccess(DataAccessHelper helper)
		{
			this.helper = helper;
		}

		public static com.priravik.rate.express.Entities.DomesticRateTable_weightBreak dllImport(string line)
		{
			throw new com.priravik.rate.RatingException(999, "DomesticRateTable_weightBreakDataAccess.dllImport() unimplemented.");
		}
	}
}
