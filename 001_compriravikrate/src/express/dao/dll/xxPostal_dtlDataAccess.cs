/*
 * Turns one record line into an xxPostal_dtl: the static dllImport hands a new entity, the line
 * and the FIELDS order to RecordFields.fill and casts what comes back.
 */
using com.priravik.rate.express;
using com.priravik.rate.service;
using com.priravik.rate.logging;
namespace com.priravik.rate.express.dao.dll
{
	public class xxPostal_dtlDataAccess
	{
		private com.priravik.rate.service.DataAccessHelper helper = null;
		private static int MAX_NUMBER_OF_FIELDS = 15;

		public xxPostal_dtlDataAccess(DataAccessHelper helper)
		{
			this.helper = helper;
		}

		/// <summary>Record layout: the xxPostal_dtl fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"BeginPostalCode", "EndPostalCode", "StartDate", "EndDate", "BandNumber"
		};

		/// <summary>
		/// Static, so it needs no instance or helper.
		/// </summary>
		public static com.priravik.rate.express.Entities.xxPostal_dtl dllImport(string line)
		{
			return (com.priravik.rate.express.Entities.xxPostal_dtl)RecordFields.fill(new com.priravik.rate.express.Entities.xxPostal_dtl(), line, FIELDS);
		}
	}
}
