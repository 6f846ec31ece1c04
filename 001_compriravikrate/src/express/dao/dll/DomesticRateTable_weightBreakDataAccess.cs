/*
 * Turns one text record into a DomesticRateTable_weightBreak entity by passing a new entity, the
 * line and the FIELDS name list to RecordFields.fill; the helper given to the constructor is only
 * stored.
 */
using com.priravik.rate.express;
using com.priravik.rate.service;

namespace com.priravik.rate.express.dao.dll
{
	public class DomesticRateTable_weightBreakDataAccess
	{
		
		private DataAccessHelper helper = null;
        private static int MAX_NUMBER_OF_FIELDS = 8;
		
		public DomesticRateTable_weightBreakDataAccess(DataAccessHelper helper)
		{
			this.helper = helper;
		}

		/// <summary>Record layout: the DomesticRateTable_weightBreak fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"WgtBreak", "AccumAmt", "Increment", "RatingType", "PrimaryDiscMethod", "AlternateDiscMethod",
			"HubDiscMethod"
		};

		/// <summary>
		/// Static, so it can be called without a DataAccessHelper; the values in line must appear
		/// in the same order as the names in FIELDS.
		/// </summary>
		public static com.priravik.rate.express.Entities.DomesticRateTable_weightBreak dllImport(string line)
		{
			return (com.priravik.rate.express.Entities.DomesticRateTable_weightBreak)RecordFields.fill(new com.priravik.rate.express.Entities.DomesticRateTable_weightBreak(), line, FIELDS);
		}
	}
}
