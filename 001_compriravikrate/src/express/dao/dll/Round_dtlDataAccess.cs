/*
 * Maps one `~`-separated rounding record into a Round_dtl. In order, it fills currency type,
 * decimal position, return decimal places, rounding method and decimal position after rounding,
 * through RecordFields.fill.
 */
using System;

namespace com.priravik.rate.express.dao.dll
{
    public class Round_dtlDataAccess
    {

        private com.priravik.rate.service.DataAccessHelper helper = null;
        private static int MAX_NUMBER_OF_FIELDS = 3;

        public Round_dtlDataAccess(com.priravik.rate.service.DataAccessHelper helper)
        {
            this.helper = helper;
        }

        // clone method
        public virtual Object MemberwiseClone()
        {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        } // end clone

        // toString method
        public override String ToString()
        {
            return (this).GetType().FullName + "@" + Convert.ToString((this).GetHashCode(), 16);
        } // end toString



        /// <summary>Record layout: the Round_dtl fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"CurrencyType", "DecimalPos", "ReturnDecimalPlaces", "RoundingMethod", "DecimalPosAfterRounding"
		};

		/// <summary>
		/// Names pair with values by position, so in a five-value line the first fills CurrencyType
		/// and the fifth fills DecimalPosAfterRounding; a reordered record silently swaps settings.
		/// </summary>
		public static com.priravik.rate.express.Entities.Round_dtl dllImport(string line)
		{
			return (com.priravik.rate.express.Entities.Round_dtl)RecordFields.fill(new com.priravik.rate.express.Entities.Round_dtl(), line, FIELDS);
		}
    }


} // end package dao.dll
