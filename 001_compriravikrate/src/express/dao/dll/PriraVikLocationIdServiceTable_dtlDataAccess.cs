namespace com.priravik.rate.express.dao.dll
{
	using DataAccessHelper = com.priravik.rate.service.DataAccessHelper;
	
	/// <summary>
	/// Holds only a field count and a constructor that ignores its helper argument.
	/// </summary>
	public class PriravikLocationIdServiceTable_dtlDataAccess
	{
		private static int MAX_NUMBER_OF_FIELDS;
		
		public PriravikLocationIdServiceTable_dtlDataAccess(DataAccessHelper helper)
		{
		}

		public static com.priravik.rate.express.Entities.PriravikLocationIdServiceTable_dtl dllImport(string line)
		{
			throw new com.priravik.rate.RatingException(999, "PriravikLocationIdServiceTable_dtlDataAccess.dllImport() unimplemented.");
		}
	}
}
