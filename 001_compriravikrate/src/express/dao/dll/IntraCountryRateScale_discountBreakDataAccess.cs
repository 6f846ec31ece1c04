using System;
using com.ms.vjsharp.lang;
using com.priravik.rate.express.Entities;
using com.priravik.rate.service;
using com.priravik.rate.util;

namespace com.priravik.rate.express.dao.dll
{
    /// <summary> 
    /// This class is a Data Access Object (DAO) for 3 delimited file. 
    /// All enumeration is ordered predictably.
    /// </summary>
    public class IntraCountryRateScale_discountBreakDataAccess
    {
        /// <summary>
        /// The helper is only stored here.
        /// </summary>
        private DataAccessHelper helper = null;
        private static int MAX_NUMBER_OF_FIELDS;

        public IntraCountryRateScale_discountBreakDataAccess(DataAccessHelper helper)
        {
            this.helper = helper;
        }

        /// <summary>Record layout: the IntraCountryRateScale_discountBreak fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"BeginWeight", "EndWeight", "DollarDiscount", "PctDiscount", "DollarRebate", "PctRebate",
			"MinimumCharge", "HWDollarDiscount", "HWPctDiscount", "HWDollarRebate", "HWPctRebate",
			"HWMinimumCharge", "DiscWeightMin"
		};

		public static IntraCountryRateScale_discountBreak dllImport(string line)
		{
			return (IntraCountryRateScale_discountBreak)RecordFields.fill(new IntraCountryRateScale_discountBreak(), line, FIELDS);
		}
    }
}
