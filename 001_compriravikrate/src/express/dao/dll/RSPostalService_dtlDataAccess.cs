/*
 * Turns one `~`-separated detail record into an RSPostalService_dtl. FIELDS lists, by position,
 * the beginning and ending postal codes, then one rate scale name per service. dllImport passes
 * the line and those names to RecordFields.fill and casts the filled entity back.
 */
using System;

namespace com.priravik.rate.express.dao.dll
{
    public class RSPostalService_dtlDataAccess
    {
        private static int MAX_NUMBER_OF_FIELDS = 11;

        public RSPostalService_dtlDataAccess(com.priravik.rate.service.DataAccessHelper helper)
        {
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



        /// <summary>Record layout: the postal range, then the rate scale name of each service, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"BeginningPostalCode", "EndPostalCode", "P1RateScaleName", "CpkRateScaleName", "OlRateScaleName",
			"FoRateScaleName", "FpRateScaleName", "FlRateScaleName", "EsRateScaleName", "EpRateScaleName",
			"ElRateScaleName", "F1AARateScaleName", "FlDDRateScaleName", "FlADRateScaleName",
			"FlDARateScaleName", "StandardOvernightRatescaleName", "StandardOvernightLetterRatescaleName",
			"StandardOvernightPakRatescaleName", "ExpressSaverRatescaleName", "ExpressSaverPakRatescaleName",
			"ExpressSaverLetterRatescaleName", "F2AARateScaleName", "F2DDRateScaleName", "F2ADRateScaleName",
			"F2DARateScaleName", "StandardOvernightAfternoonCustomerOwnedRatescaleName",
			"StandardOvernightAfternoonPakRatescaleName", "SameDayCityCustomerOwnedRatescaleName",
			"SameDayCityLetterRatescaleName", "SameDayCityPakRatescaleName",
			"SameDayCustomerOwnedRatescaleName", "SameDayLetterRatescaleName", "SameDayPakRatescaleName"
		};

		/// <summary>
		/// Values pair with names by position only, so the record must follow FIELDS exactly. For
		/// example, the third value lands in P1RateScaleName and the fifth in OlRateScaleName.
		/// </summary>
		public static com.priravik.rate.express.Entities.RSPostalService_dtl dllImport(string line)
		{
			return (com.priravik.rate.express.Entities.RSPostalService_dtl)RecordFields.fill(new com.priravik.rate.express.Entities.RSPostalService_dtl(), line, FIELDS);
		}
    }


} // end package dao.dll
