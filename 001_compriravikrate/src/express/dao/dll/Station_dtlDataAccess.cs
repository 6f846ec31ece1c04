/*
 * Turns one text line into a Station_dtl by handing the line and the FIELDS name list to
 * RecordFields.fill.
 */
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

		/// <summary>Record layout: the Station_dtl fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"MetroZipcode", "Mileage"
		};

		public static com.priravik.rate.express.Entities.Station_dtl dllImport(string line)
		{
			// A new Station_dtl is built on every call, and the object fill returns is cast back
			// to that type.
			return (com.priravik.rate.express.Entities.Station_dtl)RecordFields.fill(new com.priravik.rate.express.Entities.Station_dtl(), line, FIELDS);
		}
	}
}
