/*
 * Loads an intra-country rate scale from a text stream. One header record becomes an
 * IntraCountryRateScale through dllImport, and every later line is gathered and handed, together
 * with that object, to SpecialTables.handleIntraCanadaRateTableDetails. dllImport builds a fresh
 * entity and lets RecordFields.fill assign its values using the names in FIELDS. The header must
 * be parsed before the rows are passed on, since the handler receives the entity the header
 * produced. Read errors become RatingException code 999, and errors while closing are ignored.
 */
using System;
using System.IO;
using System.Collections;

using com.priravik.rate;
using com.priravik.rate.service;
using com.priravik.rate.express.Entities;

namespace com.priravik.rate.express.dao.dll
{
	public partial class IntraCountryRateScaleDataAccess
	{
		private DataAccessHelper helper = null;
		private static int MAX_NUMBER_OF_FIELDS = 36;
		private static string DEFAULT_WAIVER = "000000000";
		private static IDictionary intraCountryDefaults;

		public IntraCountryRateScaleDataAccess(DataAccessHelper helper)
		{
			this.helper = helper;
		}

		virtual public IntraCountryRateScale load(StreamReader r)
		{
			IntraCountryRateScale intra = null;
			string line;
			try
			{
				line = r.ReadLine();
				// A single leading line starting with "default" is skipped, so the header is
				// either the first or the second line of the stream.
				if (line.StartsWith("default"))
					line = r.ReadLine();
				intra = dllImport(line);
				ArrayList intraCanRows = new ArrayList();
				// Peek returns -1 at end of stream, and the null check also stops the loop if
				// ReadLine reports the end first. For example, a default line, a header and three
				// rows give an array of three strings, while a stream holding only the header
				// gives an empty array.
				while (r.Peek() != -1)
				{
					line = r.ReadLine();
					if (line == null)
					{
						break;
					}
					intraCanRows.Add(line);
				}
				// ArrayList.ToArray(typeof(string)) returns the result typed as Array, hence the
				// cast to string[].
				SpecialTables.handleIntraCanadaRateTableDetails(intra, (string[]) intraCanRows.ToArray(typeof(string)));
			}
			catch (System.IO.IOException e)
			{
				// throw exception
				throw new RatingException(999, e.Message);
			}
			// A separate try, so a failure to close does not discard the entity that was already
			// loaded.
			try
			{
				r.Close();
			}
			catch (System.IO.IOException e)
			{
			}
			return intra;
		}

		/// <summary>Record layout (header record): four fields, start date, end date and account at the positions implement.ExpressFile reads the dates from (4 and 5), then the rest; `~`-separated, empty names are fields this entity does not keep.</summary>
		private static readonly string[] FIELDS = {
			"RateScale", "DiscountFlag", "HwDiscountFlag", "RatingEnableFlag", "StartDate", "EndDate",
			"AccountNumber", "MinimumCharge", "HeavyWeightBase", "WeightCode", "CurrencyCode", "IdgUnitRate",
			"IdgSurcharge", "IdgFreeWeight", "FuelChargePercent", "FuelWaiver", "SaturdayPickup",
			"SaturdayDelivery", "NonAcct", "AddrCorrction", "OpaBase", "OdaBase", "OdaRatePerWeight",
			"MaximumDiscount", "DeclaredValueRate", "DeclaredValueBase", "DeclaredValueWaiver",
			"DeclaredValueIncrement", "ServiceOption", "DeclaredValuePerLbs_UNUSED", "Cpk1Rate", "Cpk1Minimum",
			"Cpk2Rate", "Cpk2Minimum", "OlRate", "OlMinmum", "OpaPerUnit", "OpaFreeWeight", "OdaFreeWeight",
			"DeclaredValueMinimum", "GstPercent", "PstPercent", "PstMaxRate", "OdaWaiver", "OpaWaiver",
			"PCVAmount", "PCVMinimumCharge", "PCVWaiver", "ADGSurcharge", "ADGUnitRate", "ADGFreeWeight",
			"SaturdayPickupUnitRate", "SaturdayPickupFreeWeight", "SaturdayDeliveryUnitRate",
			"SaturdayDeliveryFreeWeight", "ResiFee", "ResiWaiver", "OversizeFee", "OversizeWaiver",
			"OverweightMinimumFee", "OverweightWaiver", "OverweightUnitRate", "IdgWaiver", "AdgWaiver",
			"SaturdayPickupWaiver", "SaturdayDeliveryWaiver", "LandFuelWaiver", "DeliveryOnAcceptanceFee",
			"DeliveryOnAcceptanceWaiver", "DryIceBase", "DryIceWaiver", "DryIcePerLbs", "PriorityAlertFlat",
			"PriorityAlertUnit", "PriorityAlertPlusFlat", "PriorityAlertPlusUnit", "PriorityAlertWaiver",
			"PriorityAlertPlusWaiver", "ExtraSurfaceUnit", "ExtraSurfaceMaximum", "ExtraSurfaceWaiver",
			"WaybillMinimum", "WaybillWaiver", "FreightToCollectMinimum", "FreightToCollectWaiver",
			"FreightOnValueOwnRiskPercentage", "FreightOnValueOwnRiskMinimum", "FreightOnValueOwnRiskWaiver",
			"FreightOnValueCarrierRiskPercentage", "FreightOnValueCarrierRiskMinimum",
			"FreightOnValueCarrierRiskWaiver", "CollectOnDeliveryMinimum", "CollectOnDeliveryWaiver",
			"SpecialDeliveryUnit", "SpecialDeliveryMinimum", "SpecialDeliveryWaiver", "SundayDeliveryUnit",
			"SundayDeliveryMinimum", "SundayDeliveryWaiver", "HolidayDeliveryUnit", "HolidayDeliveryMinimum",
			"HolidayDeliveryWaiver", "HoldAtLocationUnit", "HoldAtLocationWaiver",
			"CurrencyRoundingFactorFromDLL", "FDGUnit", "FDGFlat", "FDGUnitWaiver", "LDGUnit", "LDGFlat",
			"LDGUnitWaiver", "FuelCapPercentage", "GlobalFuelIndicator"
		};

		/// <summary>
		/// Static entry point for parsing one header line without a stream or helper; the detail
		/// rows are not handled here.
		/// </summary>
		public static IntraCountryRateScale dllImport(string line)
		{
			return (IntraCountryRateScale)RecordFields.fill(new IntraCountryRateScale(), line, FIELDS);
		}
	}
}
