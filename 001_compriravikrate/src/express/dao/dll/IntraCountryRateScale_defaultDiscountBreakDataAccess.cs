/*
 * Turns one text record into an IntraCountryRateScale_defaultDiscountBreak entity by passing a new
 * instance, the line and the field-name list to RecordFields.fill.
 */
namespace com.priravik.rate.express.dao.dll
{
    public class IntraCountryRateScale_defaultDiscountBreakDataAccess
    {
        private com.priravik.rate.service.DataAccessHelper helper = null;
        private static int MAX_NUMBER_OF_FIELDS;

        public IntraCountryRateScale_defaultDiscountBreakDataAccess(com.priravik.rate.service.DataAccessHelper helper)
        {
            this.helper = helper;
        }

        /// <summary>Record layout: the IntraCountryRateScale_defaultDiscountBreak fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"BeginWeight", "EndWeight", "DollarDiscount", "PctDiscount", "DollarRebate", "PctRebate",
			"MinimumCharge", "HWDollarDiscount", "HWPctDiscount", "HWDollarRebate", "HWPctRebate",
			"HWMinimumCharge", "DiscWeightMin"
		};

		/// <summary>
		/// Each call hands fill a fresh entity, and the object fill returns is cast back to the
		/// entity type.
		/// </summary>
		public static com.priravik.rate.express.Entities.IntraCountryRateScale_defaultDiscountBreak dllImport(string line)
		{
			return (com.priravik.rate.express.Entities.IntraCountryRateScale_defaultDiscountBreak)RecordFields.fill(new com.priravik.rate.express.Entities.IntraCountryRateScale_defaultDiscountBreak(), line, FIELDS);
		}
    }
}
