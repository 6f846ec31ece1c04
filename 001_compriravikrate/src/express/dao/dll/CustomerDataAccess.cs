/*
 * Turns the customer record at the start of a text stream into a Customer object. load reads one
 * line, skipping a leading line that starts with "default", and hands it to dllImport. dllImport
 * creates a Customer and has RecordFields.fill assign values using the names in FIELDS. Read
 * failures surface as RatingException code 999, and the reader is closed once the record has been
 * parsed.
 */
using System;
using System.IO;
using System.Collections;

using com.priravik.rate;
using com.priravik.rate.service;
using com.priravik.rate.express.Entities;

namespace com.priravik.rate.express.dao.dll
{
	/// <summary>
	/// This reads records in the .dll file and
	/// instantiates the Customer entity from them.
	/// </summary>
	public partial class CustomerDataAccess
	{
		private DataAccessHelper helper = null;
		private static int MAX_NUMBER_OF_FIELDS = 50;
		private static IDictionary custDefaults;

		public CustomerDataAccess(DataAccessHelper helper)
		{
			this.helper = helper;
		}

		virtual public Customer load(StreamReader r)
		{
			Customer customer = null;
			string line;
			try
			{
				line = r.ReadLine();
				// Only the first line is tested, so a second "default" line would be parsed as the
				// record. Only one record is read, and any lines after it are left unread when the
				// stream closes.
				if (line.StartsWith("default"))
					line = r.ReadLine();
				customer = dllImport(line);
			}
			catch (System.IO.IOException e)
			{
				// throw exception
				throw new RatingException(999, e.Message);
			}
			// Close runs in its own try, so an IOException while closing is ignored and the parsed
			// customer is still returned.
			try
			{
				r.Close();
			}
			catch (System.IO.IOException e)
			{
			}
			return customer;
		}

		/// <summary>
		/// cust.tbl record: the Customer fields in the entity's order, `~`-separated (flags as Y/N,
		/// dates yyyyMMdd); a shorter record leaves the trailing fields at their defaults.
		/// </summary>
		private static readonly string[] FIELDS = {
			"SundayDeliveryFlag", "HolidayDeliveryFlag", "SpecialDeliveryFlag", "AccountNumber", "StartDate",
			"EndDate", "LocalRevenueBand", "NationalRevenueBand", "CashOnlyFlag", "EdiCustomerFlag",
			"MeterRatingFlag", "BillToAccountNumber", "MinimumBundleWeight", "MaximumBundleWeight",
			"BestHundredWghtFlag", "OversizeMinimumWeight", "HundredWeightFlag", "HundredPoundWeight", "SpecialFlags",
			"MinimumIpfWeight", "Flags", "MaximumIntlDiscFlag", "CfsLocation", "CfsZip", "CfsOriginLocation",
			"DomMaximumDcv", "IntlMaximumDcv", "Flags1", "LineHaulChargeFlag", "ZoneFlag", "DomesticDimDivisor",
			"IntlDimDivisor", "_5150LbsMaxWghtFlg", "SosMaxWeight", "RatingCurrency", "IntlDimDivisor1", "GsaFlag",
			"ServicesFlags", "DomHvywghtDimDivisor", "IntraCanadaCpeScale", "BundleByReferenceOn",
			"BundleByRefSortLng", "IesIndicator", "DesIndicator", "PuertoRicoDimDivisor", "YUnknown", "SpecialFlags1",
			"Shipment5lbMinimum", "PurpleCwtMinimum", "LessthanCCFootdomesticDimDivisor",
			"LessthanCCFootpuertoRicoDimDivisor", "NatbAddrLine1", "NatbAddrLine2", "NatbCity", "NatbState",
			"NatbPOEnabled", "NatbESEnabled", "NatbSOEnabled", "NatbF1Enabled", "NatbF2Enabled", "NatbF0Enabled",
			"NatbXSEnabled", "NatbF3Enabled", "NatbGroundEnabled", "NatbGrndHomeDelEnabled", "OverSizeMinWeight",
			"NriFlag", "GaaFlag", "MinimumShipmentWeight", "AveragePackageWeight", "MultiplierProtectionFlag",
			"IEFMinimum", "SmartPostEnabled", "SmartPostCustomerId", "PickupCarrierDesignation", "DomesticBoxMBW",
			"DomesticBoxMBWUom", "DomesticTubeMBW", "DomesticTubeMBWUom", "IntraCountryBoxMBW",
			"IntraCountryBoxMBWUom", "IntraCountryTubeMBW", "IntraCountryTubeMBWUom", "IntlBoxMBW", "IntlBoxMBWUom",
			"IntlTubeMBW", "IntlTubeMBWUom", "UspsDeliveryConfirmation", "SmartPostReturnsEligible",
			"Priravik1dExpress", "Priravik1dGround", "AlcoholFlag", "NatbE2AMEnabled", "NatbFOFreightEnabled",
			"IntraUKDomesticFreightShippingFlag", "IntraUKDomesticShippingFlag", "intraUKFranchiseeShippingFlag",
			"IntraUKDGShippingFlag", "ADRNumber", "SameDayServiceFlag", "SameDayCityServiceFlag" };

		/// <summary>
		/// Static, so a single record line can be parsed without a reader or a DataAccessHelper.
		/// </summary>
		public static Customer dllImport(string line)
		{
			return (Customer)RecordFields.fill(new Customer(), line, FIELDS);
		}
	}
}
