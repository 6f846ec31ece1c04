using DataAccessHelper = com.priravik.rate.service.DataAccessHelper;
namespace com.priravik.rate.express.dao.dll
{
	public class Station_dtlDataAccess
	{
		private com.priravik.rate.service.DataAccessHelper helper = null ;

		private static int MAX_NUMBER_OF_FIELDS;

		public Station_dtlDataAccess( com.priravik.rate.service.DataAccessHelper helper )
		{
			this.helper = helper;
		}

		public static com.priravik.rate.express.Entities.Station_dtl dllImport(string line)
		{
			throw new com.priravik.rate.RatingException(999, "Station_dtlDataAccess.dllImport() unimplemented.");
		}
	}
}
