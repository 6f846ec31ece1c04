/*
 * Parses one weight-break line of an intra-country rate scale into an
 * IntraCountryRateScale_weightBreak entity. It uses the static FIELDS layout through
 * RecordFields.fill. The stored helper is not used by dllImport.
 */
using com.priravik.rate.util;
using com.priravik.rate.ground.dao;
using com.priravik.rate.express.Entities;
using com.priravik.rate.service;
using com.ms.vjsharp;

namespace com.priravik.rate.express.dao.dll
{
    public class IntraCountryRateScale_weightBreakDataAccess
    {
        private com.priravik.rate.service.DataAccessHelper helper = null;
        private static int MAX_NUMBER_OF_FIELDS;

        public IntraCountryRateScale_weightBreakDataAccess(com.priravik.rate.service.DataAccessHelper helper)
        {
            this.helper = helper;
        }

        /// <summary>Record layout: the IntraCountryRateScale_weightBreak fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"WgtBreak", "AccumAmt", "Increment", "IncrUnit"
		};

		/// <summary>
		/// Static and stateless, so callers can parse a line without building an instance.
		/// </summary>
		public static IntraCountryRateScale_weightBreak dllImport(string line)
		{
			return (IntraCountryRateScale_weightBreak)RecordFields.fill(new IntraCountryRateScale_weightBreak(), line, FIELDS);
		}
    }
}
