/*
 * Turns one text record into a PriravikLocationIdServiceTable_dtl entity. dllImport hands the line
 * and the FIELDS name list to RecordFields.fill and casts what it returns.
 */
namespace com.priravik.rate.express.dao.dll
{
	using DataAccessHelper = com.priravik.rate.service.DataAccessHelper;
	
	public class PriravikLocationIdServiceTable_dtlDataAccess
	{
		private static int MAX_NUMBER_OF_FIELDS;
		
		/// <summary>
		/// The helper is not stored, because dllImport is static and needs no instance.
		/// </summary>
		public PriravikLocationIdServiceTable_dtlDataAccess(DataAccessHelper helper)
		{
		}

		/// <summary>Record layout: the PriraVikLocationIdServiceTable_dtl key fields, then the rate scale name of each service, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"Locid", "SameDayCityCustomerOwnedRatescaleName", "SameDayCityLetterRatescaleName",
			"SameDayCustomerOwnedRatescaleName", "SameDayLetterRatescaleName",
			"StandardOvernightAfternoonCustomerOwnedRatescaleName",
			"StandardOvernightAfternoonPakRatescaleName", "StandardOvernightPakRatescaleName",
			"ExpressSaverRatescaleName", "ExpressSaverPakRatescaleName", "ExpressSaverLetterRatescaleName",
			"F2AARateScaleName", "F2DDRateScaleName", "F2ADRateScaleName", "F2DARateScaleName",
			"StandardOvernightRatescaleName", "StandardOvernightLetterRatescaleName", "P1RateScaleName",
			"CpkRateScaleName", "OlRateScaleName", "FoRateScaleName", "FpRateScaleName", "FlRateScaleName",
			"UnknownRateScaleName", "EsRateScaleName", "EpRateScaleName", "ElRateScaleName",
			"F1AARateScaleName", "FlDDRateScaleName", "FlADRateScaleName", "FlDARateScaleName",
			"SameDayCityPakRatescaleName", "SameDayPakRatescaleName"
		};

		/// <summary>
		/// The cast throws InvalidCastException if fill returns anything other than a
		/// PriravikLocationIdServiceTable_dtl.
		/// </summary>
		public static com.priravik.rate.express.Entities.PriravikLocationIdServiceTable_dtl dllImport(string line)
		{
			return (com.priravik.rate.express.Entities.PriravikLocationIdServiceTable_dtl)RecordFields.fill(new com.priravik.rate.express.Entities.PriravikLocationIdServiceTable_dtl(), line, FIELDS);
		}
	}
}
