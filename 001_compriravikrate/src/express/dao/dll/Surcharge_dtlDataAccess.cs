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
    public class Surcharge_dtlDataAccess
    {
        /// <summary>
        /// The helper is only stored here.
        /// </summary>
        private DataAccessHelper helper = null;
        /// Fields in .dll before row of "code... rate ... nbrdays"
        private static int MAX_NUMBER_OF_FIELDS;

        public Surcharge_dtlDataAccess(DataAccessHelper helper)
        {
            this.helper = helper;
        }

        /// <summary>Record layout: the Surcharge_dtl fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"SurchargeCode", "ProductCode", "SurchargeAmount", "DiscountWaiverPercent", "NotUsed1", "NotUsed2"
		};

		public static Surcharge_dtl dllImport(string line)
		{
			return (Surcharge_dtl)RecordFields.fill(new Surcharge_dtl(), line, FIELDS);
		}
    }
}
