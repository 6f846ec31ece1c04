/*
 * Maps one record line onto a new RSLocationIdService_dtl through RecordFields.fill. FIELDS names
 * the property for each column in order: the location id first, then thirty-two rate scale names.
 * dllImport is static, so it can be called without constructing the class.
 */
using System;
using com.priravik.rate.express.Entities;
using com.priravik.rate.service;
using com.ms.vjsharp.lang;

namespace com.priravik.rate.express.dao.dll {
	
	public class RSLocationIdService_dtlDataAccess {
		private static int MAX_NUMBER_OF_FIELDS;
		
		public RSLocationIdService_dtlDataAccess(DataAccessHelper helper) {}
		public override String ToString() { return ObjectImpl.jloToString(this); }

		/// <summary>Record layout: the RSLocationIdService_dtl key fields, then the rate scale name of each service, `~`-separated.</summary>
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
		/// Position is the only link between a column and its property. Inserting, removing or
		/// reordering a name in FIELDS therefore shifts every later column onto a different
		/// property, so the list must follow the line's column order exactly.
		/// </summary>
		public static RSLocationIdService_dtl dllImport(string line)
		{
			return (RSLocationIdService_dtl)RecordFields.fill(new RSLocationIdService_dtl(), line, FIELDS);
		}
	} // end of RSLocationIdService_dtlDataAccess
}
