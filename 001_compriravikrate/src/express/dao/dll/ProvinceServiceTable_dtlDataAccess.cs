/*
 * Turns one text record of province service data into a ProvinceServiceTable_dtl. dllImport hands
 * a fresh entity, the line and the FIELDS name list to RecordFields.fill, then casts the result
 * back. Nothing here holds per-instance state.
 */
using System.Runtime.CompilerServices;
using VJ = com.ms.vjsharp;
namespace com.priravik.rate.express.dao.dll
{
    public class ProvinceServiceTable_dtlDataAccess
    {
        private static int MAX_NUMBER_OF_FIELDS;
        
        /// <summary>
        /// The helper argument is ignored, so the constructor does no work.
        /// </summary>
        public ProvinceServiceTable_dtlDataAccess(com.priravik.rate.service.DataAccessHelper helper)
        {
        }

        /// <summary>Record layout: the ProvinceServiceTable_dtl key fields, then the rate scale name of each service, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"ProvinceCode", "ProvinceName", "HstEligibleFlag", "HstPercentage", "RateRegion",
			"SameDayCityCustomerOwnedRatescaleName", "SameDayCityLetterRatescaleName",
			"SameDayCustomerOwnedRatescaleName", "SameDayLetterRatescaleName",
			"StandardOvernightAfternoonCustomerOwnedRatescaleName",
			"StandardOvernightAfternoonPakRatescaleName", "StandardOvernightPakRatescaleName",
			"ExpressSaverRatescaleName", "ExpressSaverPakRatescaleName", "ExpressSaverLetterRatescaleName",
			"F2AARateScaleName", "F2DDRateScaleName", "F2ADRateScaleName", "F2DARateScaleName",
			"P1RateScaleName", "CpkRateScaleName", "OlRateScaleName", "FoRateScaleName", "FpRateScaleName",
			"FlRateScaleName", "EsRateScaleName", "EpRateScaleName", "ElRateScaleName", "F1AARateScaleName",
			"FlDDRateScaleName", "FlADRateScaleName", "FlDARateScaleName", "StandardOvernightRatescaleName",
			"StandardOvernightLetterRatescaleName", "SameDayCityPakRatescaleName", "SameDayPakRatescaleName"
		};

		/// <summary>
		/// Static, so no instance or helper is needed to parse a line; the FIELDS order is the only
		/// layout information passed along with the text.
		/// </summary>
		public static com.priravik.rate.express.Entities.ProvinceServiceTable_dtl dllImport(string line)
		{
			return (com.priravik.rate.express.Entities.ProvinceServiceTable_dtl)RecordFields.fill(new com.priravik.rate.express.Entities.ProvinceServiceTable_dtl(), line, FIELDS);
		}
    }
}
