/*
 * Turns one text record line into a PostalServiceTable_dtl entity. dllImport hands a new, empty
 * entity, the line and the FIELDS layout to RecordFields.fill, then casts what comes back. Parsing
 * goes only through the static dllImport, so no instance is needed for it. The instance side holds
 * only the constructor and the object overrides.
 */
namespace com.priravik.rate.express.dao.dll
{
	using System;
	using com.ms.vjsharp.cor;

	using DataAccessHelper = com.priravik.rate.service.DataAccessHelper;

	public class PostalServiceTable_dtlDataAccess
	{
		private static int MAX_NUMBER_OF_FIELDS;


		public PostalServiceTable_dtlDataAccess(DataAccessHelper helper)
		{
		}

		#region Auto-converted methods for object
		[JavaFlags(4227077)]
		[JavaThrownExceptions(
			"1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		#endregion

		/// <summary>Record layout: the PostalServiceTable_dtl key fields, then the rate scale name of each service, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"BeginningPostalCode", "EndPostalCode", "SameDayCityCustomerOwnedRatescaleName",
			"SameDayCityLetterRatescaleName", "SameDayCustomerOwnedRatescaleName",
			"SameDayLetterRatescaleName", "StandardOvernightAfternoonCustomerOwnedRatescaleName",
			"StandardOvernightAfternoonPakRatescaleName", "StandardOvernightPakRatescaleName",
			"ExpressSaverRatescaleName", "ExpressSaverPakRatescaleName", "ExpressSaverLetterRatescaleName",
			"F2AARateScaleName", "F2DDRateScaleName", "F2ADRateScaleName", "F2DARateScaleName",
			"StandardOvernightRatescaleName", "StandardOvernightLetterRatescaleName", "P1RateScaleName",
			"CpkRateScaleName", "OlRateScaleName", "FoRateScaleName", "FpRateScaleName", "FlRateScaleName",
			"EsRateScaleName", "EpRateScaleName", "ElRateScaleName", "F1AARateScaleName", "FlDDRateScaleName",
			"FlADRateScaleName", "FlDARateScaleName", "SameDayCityPakRatescaleName", "SameDayPakRatescaleName"
		};

		/// <summary>
		/// Static, so callers can parse a line without constructing this class. Each call builds a
		/// fresh entity and always passes the fixed FIELDS array as the field names.
		/// </summary>
		public static com.priravik.rate.express.Entities.PostalServiceTable_dtl dllImport(string line)
		{
			return (com.priravik.rate.express.Entities.PostalServiceTable_dtl)RecordFields.fill(new com.priravik.rate.express.Entities.PostalServiceTable_dtl(), line, FIELDS);
		}
	}
}
