/*
 * Turns one `~`-separated record into a new EarnedDiscount_dtl through RecordFields.fill, using
 * FIELDS as the name list for the fields.
 */
using com.priravik.rate.service;

namespace com.priravik.rate.express.dao.dll
{
    public class EarnedDiscount_dtlDataAccess
    {
        private DataAccessHelper helper = null;

        private static int MAX_NUMBER_OF_FIELDS;

        public EarnedDiscount_dtlDataAccess(DataAccessHelper helper)
        {
            this.helper = helper;
        }

        /// <summary>Record layout: the EarnedDiscount_dtl fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"DllServiceCode", "StateOrCountryCode", "RateExpirationDate", "GraceDiscountStartDate",
			"GraceDiscountEndDate", "GraceDiscountPercentage", "EarnedDiscountStartDate",
			"EarnedDiscountEndDate", "EarnedDiscountPercentage", "EarnedDiscountAmount",
			"EarnedDiscountMinimumAmount"
		};

		/// <summary>
		/// Static, so it works without an instance or helper; each call builds a fresh entity from
		/// the given line.
		/// </summary>
		public static com.priravik.rate.express.Entities.EarnedDiscount_dtl dllImport(string line)
		{
			return (com.priravik.rate.express.Entities.EarnedDiscount_dtl)RecordFields.fill(new com.priravik.rate.express.Entities.EarnedDiscount_dtl(), line, FIELDS);
		}
    }
}
