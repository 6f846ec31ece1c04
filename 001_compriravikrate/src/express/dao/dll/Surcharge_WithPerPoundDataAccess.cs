/*
 * Turns one text record line into a Surcharge_WithPerPound entity by passing a new instance, the
 * line and the FIELDS name list to RecordFields.fill.
 */
using com.priravik.rate.service;
using com.priravik.rate.util;
using com.ms.vjsharp.lang;
using java.lang;

namespace com.priravik.rate.express.dao.dll
{
    public class Surcharge_WithPerPoundDataAccess
    {
        private DataAccessHelper helper;
        private static int MAX_NUMBER_OF_FIELDS;

        public Surcharge_WithPerPoundDataAccess(DataAccessHelper helper)
        {
            this.helper = null;
            this.helper = helper;
        }

        /// <summary>Record layout: the Surcharge_WithPerPound fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"SurchargeCode", "ProductCode", "SurchargeAmount", "DiscountWaiverPercent", "PerPoundCharge",
			"NotUsed1"
		};

		/// <summary>
		/// Static, so it needs no instance or DataAccessHelper.
		/// </summary>
		public static com.priravik.rate.express.Entities.Surcharge_WithPerPound dllImport(string line)
		{
			// The result of RecordFields.fill is cast back to Surcharge_WithPerPound, and
			// reordering FIELDS changes which record value each name is paired with.
			return (com.priravik.rate.express.Entities.Surcharge_WithPerPound)RecordFields.fill(new com.priravik.rate.express.Entities.Surcharge_WithPerPound(), line, FIELDS);
		}
    }
}
