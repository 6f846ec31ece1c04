/*
 * Computes SmartPost surcharges for a package and writes them onto the package rate.
 * applySurcharges walks the package's special services and turns each into a surcharge through
 * getSurchargeByCode, keeping only positive amounts. It then appends a fuel surcharge computed
 * from those amounts and the net freight. Extra-service amounts are looked up under the account's
 * extra-service code first and fall back to the list profile's code. The DAS code is built from
 * the requested service and the rater's DAS tier. The fuel percentage comes from the indexed list
 * fuel, is then adjusted by the account's action code and cap, and is also stored on the shared
 * rate result.
 */
namespace com.priravik.rate.smartpost
{
	using System;
	using IndexedListFuel = com.priravik.rate.smartpost.Entities.IndexedListFuel;
	using AccountFuel = com.priravik.rate.smartpost.Entities.AccountFuel;
	using ExtraService = com.priravik.rate.smartpost.Entities.ExtraService;
	using Logger = com.priravik.rate.logging.Logger;
	using RateRequest = com.priravik.rate.service.@internal.RateRequest;
	using RatingException = com.priravik.rate.RatingException;
	using Surcharge = com.priravik.rate.service.@internal.Surcharge;
	using DasSurcharge = com.priravik.rate.service.@internal.DasSurcharge;
	using Text = com.priravik.rate.util.Text;
	using InternalPackageRate = com.priravik.rate.express.InternalPackageRate;
	using DataRepositoryFactory = com.priravik.rate.dao.DataRepositoryFactory;
	using SmartpostExtraServiceRepository = com.priravik.rate.dao.SmartpostExtraServiceRepository;
	public class SmartpostSurcharger
	{
		/// <summary>
		/// Codes accepted by validateSpecialServices; null and empty entries are not checked
		/// against it.
		/// </summary>
		private static readonly System.String[] validSpecialServices = new System.String[]{"NONDEL", "SNONMCH", "SUSDAS", "DELCONF", "SPTUBE"};
		private const System.String SUR_NON_MACHINABLE = "SNONMCH";
		private const System.String SUR_DAS = "SUSDAS";
		private const System.String SUR_DELIVERY_CONFIRMATION = "DELCONF";
		private const System.String SUR_TUBE = "SPTUBE";
		/// <summary>
		/// Account fuel action codes. FIXED and WAIVED replace the list percentage, P_DECR scales
		/// it down, P_SUB subtracts from it, and CAP and INDEX_DT leave it as is; a positive cap
		/// applies afterwards in every case.
		/// </summary>
		private const System.String FS_WAIVED = "WAIVED";
		private const System.String FS_FIXED = "FIXED";
		private const System.String FS_DECR = "P_DECR";
		private const System.String FS_CAP = "CAP";
		private const System.String FS_SUB = "P_SUB";
		private const System.String FS_INDEX = "INDEX_DT";
		private SmartpostRater rater = null;
		private SmartpostRate rs = null;
		private Logger logger = Logger.getLogger(typeof(SmartpostSurcharger).FullName);
		private RateRequest request = null;
		private DataRepositoryFactory repoFactory = null;
		/// <summary>
		/// Each row holds a lookup code, a database extra-service code and a description. Lookups
		/// take the first row whose lookup code matches, so SUSCDD always yields the "Cash"
		/// description. SUSDAS and NONDEL have no row.
		/// </summary>
		private static readonly System.String[][] lookupCodesToDatabaseCodes = new System.String[][]{new System.String[]{"SNONMCH", "SNONMCH_OS", "Non-Machinable"}, new System.String[]{"SUSCDD", "SUSCDD", "Cash"}, new System.String[]{"SUSCDD", "SUSCDD", "Check"}, new System.String[]{"SUSCDD", "SUSCDD", "COD"}, new System.String[]{"SUSCDD", "SUSCDD", "Item Return"}, new System.String[]{"SUSCDD", "SUSCDD", "Item Return/Exch"}, new System.String[]{"SUSCDD", "SUSCDD", "Exchange"}, new System.String[]{"SUSCDD", "SUSCDD", "Any"}, new System.String[]{"DELCONF", "DELCONF", "Delivery Confirmation"}, new System.String[]{"SPTUBE", "SPTUBE_OS", "Tube Packaging"}};

		private static System.String getSurchargeDescriptionFromLookupCode(System.String lookupCode)
		{
			for (int i = 0; i < lookupCodesToDatabaseCodes.Length; i++)
			{
				if (lookupCodesToDatabaseCodes[i][0].Equals(lookupCode))
				{
					return lookupCodesToDatabaseCodes[i][2];
				}
			}
			return null;
		}

		private static System.String getDatabaseCodeFromLookupCode(System.String lookupCode)
		{
			for (int i = 0; i < lookupCodesToDatabaseCodes.Length; i++)
			{
				if (lookupCodesToDatabaseCodes[i][0].Equals(lookupCode))
				{
					return lookupCodesToDatabaseCodes[i][1];
				}
			}
			return null;
		}

		/// <exception cref="com.priravik.rate.RatingException"></exception>
		public static void  validateSpecialServices(System.String[] specialServices)
		{
			if (specialServices != null)
			{
				for (int i = 0; i < specialServices.Length; i++)
				{
					// findInArray returns a negative index when the code is absent: "SPTUBE"
					// passes, while "XYZ" throws 917.
					if (specialServices[i] != null && !specialServices[i].Equals("") && Text.findInArray(validSpecialServices, specialServices[i]) < 0)
					{
						throw new RatingException(917, "An invalid accessorial was entered.");
					}
				}
			}
		}

		public SmartpostSurcharger(SmartpostRater rater, RateRequest request, SmartpostRate rs, DataRepositoryFactory repoFactory)
		{
			this.rater = rater;
			this.request = request;
			this.rs = rs;
			this.repoFactory = repoFactory;
		}

		/// <summary>
		/// Prefix from the service, then "DAS" and the tier. SPSM with tier 2 gives "SMDAS2". Any
		/// service other than SPMM, SPSM or SPBPM (case-insensitive) takes prefix PS, for example
		/// "PSDAS1".
		/// </summary>
		public virtual System.String buildDasTieredESCode()
		{
			System.String extraServiceCode = "";
			System.String service = request.service;
			if (service.Equals("SPMM", System.StringComparison.OrdinalIgnoreCase))
			{
				extraServiceCode = "MM";
			}
			else if (service.Equals("SPSM", System.StringComparison.OrdinalIgnoreCase))
			{
				extraServiceCode = "SM";
			}
			else if (service.Equals("SPBPM", System.StringComparison.OrdinalIgnoreCase))
			{
				extraServiceCode = "BPM";
			}
			else
			{
				extraServiceCode = "PS";
			}
			extraServiceCode = new System.Text.StringBuilder(extraServiceCode).Append("DAS").Append(System.Convert.ToString(rater.getDasTier())).ToString();
			return extraServiceCode;
		}

		/// <exception cref="com.priravik.rate.RatingException"></exception>
		public virtual Surcharge getSurchargeByCode(int accountExtraServiceCode, int listExtraServiceCode, System.String extraServiceType)
		{
			Surcharge surcharge = null;
			SmartpostExtraServiceRepository repo = repoFactory.getSmartpostExtraServiceRepository();
			// Only SUSDAS with a positive tier takes this branch. SUSDAS at tier 0 falls to the
			// lookup table, which has no SUSDAS row, so the method returns null.
			if (extraServiceType.Equals(SUR_DAS, System.StringComparison.OrdinalIgnoreCase) && rater.getDasTier() > 0)
			{
				System.String extraServiceCode = buildDasTieredESCode();
				// Integer codes become strings by concatenation, for example 42 becomes "42". The
				// account code is tried first, then the list code.
				ExtraService extraService = repo.getExtraService(extraServiceCode, "" + accountExtraServiceCode, request.origin.countryCode, request.destination.countryCode);
				if (extraService == null)
				{
					extraService = repo.getExtraService(extraServiceCode, "" + listExtraServiceCode, request.origin.countryCode, request.destination.countryCode);
				}
				if (extraService == null)
				{
					logger.debug("Couldn't find extra service code '" + extraServiceCode + "' in smartpost_extra_service table");
					// A code missing under both profiles is an error, whereas an unknown lookup
					// code only yields null.
					throw new RatingException(924, "Customer Infomation Database Error.");
				}
				DasSurcharge sur = new DasSurcharge();
				sur.tier = rater.getDasTier();
				sur.code = extraServiceType;
				sur.amount = extraService.getAmount();
				sur.description = com.priravik.rate.service.DasTierTable.buildSurchargeDescription(true, sur.tier, false);
				sur.smartPost = true;
				surcharge = (Surcharge)sur;
			}
			else
			{
				System.String databaseExtServiceCode = getDatabaseCodeFromLookupCode(extraServiceType);
				// Codes absent from the table, such as NONDEL, return null; applySurcharges then
				// logs them and skips them.
				if (databaseExtServiceCode == null)
				{
					return null;
				}

				ExtraService extraService = repo.getExtraService(databaseExtServiceCode, "" + accountExtraServiceCode, request.origin.countryCode, request.destination.countryCode);
				if (extraService == null)
				{
					extraService = repo.getExtraService(databaseExtServiceCode, "" + listExtraServiceCode, request.origin.countryCode, request.destination.countryCode);
				}
				if (extraService == null)
				{
					logger.debug("Couldn't find extra service code '" + databaseExtServiceCode + "' in smartpost_extra_service table");
					throw new RatingException(924, "Customer Infomation Database Error.");
				}

				// This cannot be null here, since the same first-match row already supplied the
				// database code.
				System.String description = getSurchargeDescriptionFromLookupCode(extraServiceType);
				if (description == null)
				{
					description = "";
				}

				surcharge = new Surcharge();
				surcharge.code = extraServiceType;
				surcharge.amount = extraService.getAmount();
				surcharge.description = description;
			}
			return surcharge;
		}

		/// <exception cref="com.priravik.rate.RatingException"></exception>
		public virtual Surcharge getFuelSurcharge(InternalPackageRate ipr, java.util.ArrayList otherSurcharges)
		{
			// The percentage uses a scale where 10000 means 100%. Each amount is charged
			// separately and rounded half up: 1575 on a net freight of 2000 gives (3150000 + 5000)
			// / 10000 = 315. Per-item rounding means the total can differ from rounding once over
			// the sum.
			long total = 0;
			int fuelPercent = this.getFuelSurchargePercentage(request.shipperAccountNumber, request.shipDate);
			total += (fuelPercent * ipr.netFreight + 5000L) / 10000L;
			for (int i = 0; i < otherSurcharges.size(); i++)
			{
				Surcharge sur = (Surcharge)otherSurcharges.get(i);
				total += (fuelPercent * sur.amount + 5000L) / 10000L;
			}
			Surcharge fuelSur = new Surcharge();
			fuelSur.code = "SFUEL";
			fuelSur.amount = total;
			fuelSur.description = "Fuel Surcharge";
			// Side effect: the percentage used is recorded on the shared SmartpostRate.
			rs.fuelPercent = fuelPercent;
			return fuelSur;
		}

		/// <exception cref="com.priravik.rate.RatingException"></exception>
		public virtual void  applySurcharges(InternalPackageRate ipr, java.util.Hashtable shipmentSurcharges)
		{
			// Both the list and account profiles must already be set on rs; their codes are read
			// once for every special service.
			int listXsCode = rs.getListCustomerProfile().getExtraServiceCode();
			int acctXsCode = rs.customerProfile.getExtraServiceCode();
			java.util.ArrayList surcharges = new java.util.ArrayList();
			bool isNonMachinable = false;
			for (int i = 0; i < ipr.up.specialServices.Length; i++)
			{
				System.String spcSur = ipr.up.specialServices[i];
				if (spcSur != null)
				{
					// Only the first SNONMCH is charged. The flag is set after that first one is
					// handled, so later duplicates are skipped.
					if (isNonMachinable && spcSur.Equals(SUR_NON_MACHINABLE))
					{
						continue;
					}
					// Delivery confirmation is charged only when internalServiceCode is not 3;
					// every other code is always looked up.
					if (!spcSur.Equals(SUR_DELIVERY_CONFIRMATION) || (spcSur.Equals(SUR_DELIVERY_CONFIRMATION) && rs.internalServiceCode != 3))
					{
						Surcharge sur = getSurchargeByCode(acctXsCode, listXsCode, spcSur);
						if (sur == null)
						{
							logger.info("SmartpostSurcharger.applySurcharges() is ignoring invalid surcharge code: '" + spcSur + "'");
						}
						else
						{
							// Zero or negative amounts are dropped, so they neither appear nor
							// feed the fuel calculation.
							if (sur.amount > 0L)
							{
								surcharges.add(sur);
							}
						}
					}
					if (spcSur.Equals(SUR_NON_MACHINABLE))
					{
						isNonMachinable = true;
					}
				}
			}

			// getFuelSurcharge always returns a new surcharge, so a fuel entry is added even when
			// its amount is 0.
			Surcharge fuelSur = getFuelSurcharge(ipr, surcharges);
			if (fuelSur != null)
			{
				surcharges.add(fuelSur);
			}
			// This replaces any surcharges already on the package rate.
			ipr.surcharges = (Surcharge[]) surcharges.toArray(new Surcharge[0]);
		}

		/// <exception cref="com.priravik.rate.RatingException"></exception>
		private int getFuelSurchargePercentage(System.String accountNumber, System.String shipDate)
		{
			int fuelPercentage = 0;
			IndexedListFuel indexedListFuel = null;
			AccountFuel af = null;
			bool useDefaultFuel = false;
			if (!accountNumber.Equals("000000000"))
			{
				af = repoFactory.getSmartpostAccountFuelRepository().getAccountFuel(accountNumber);
				if (af != null && (af.getActionCode().Equals(FS_FIXED, System.StringComparison.OrdinalIgnoreCase) || af.getActionCode().Equals(FS_WAIVED, System.StringComparison.OrdinalIgnoreCase)))
				{
					// For FIXED and WAIVED the index lookup is skipped, because the action-code
					// step below sets the value without using it.
					useDefaultFuel = true;
				}
			}
			if (!useDefaultFuel)
			{
				System.String sqlDate = com.priravik.rate.service.DataAccessHelper.crsvDateToSqlDateFormat(shipDate);
				System.String indexDate = "";
				// A non-empty freeze date on the account becomes the index date. The ship date,
				// converted to SQL format, is still passed as the first argument.
				if (af != null && af.getFreezeDate() != null && af.getFreezeDate().Length > 0)
				{
					indexDate = af.getFreezeDate();
				}
				else
				{
					indexDate = sqlDate;
				}

				try
				{
					indexedListFuel = repoFactory.getSmartpostIndexedListFuelRepository().getIndexedListFuel(sqlDate, indexDate);
					if (indexedListFuel != null)
					{
						fuelPercentage = indexedListFuel.getFuelPercentage();
					}
				}
				catch (RatingException)
				{
					logger.warn("Could not load from indexed list fuel for shipDate [" + shipDate + "] freezeDate[" + indexDate + "]; falling back to list fuel!");
				}
			}
			if (af != null)
			{
				if (af.getActionCode().Equals(FS_FIXED, System.StringComparison.OrdinalIgnoreCase))
				{
					fuelPercentage = af.getFuelPercentage();
				}
				else if (af.getActionCode().Equals(FS_WAIVED, System.StringComparison.OrdinalIgnoreCase))
				{
					fuelPercentage = 0;
				}
				else if (af.getActionCode().Equals(FS_DECR, System.StringComparison.OrdinalIgnoreCase))
				{
					// Example: account 2000 with list 1500 gives 8000 / 10000.0 * 1500 = 1200; the
					// cast truncates any fraction.
					fuelPercentage = (int)((10000 - af.getFuelPercentage()) / 10000.0 * fuelPercentage);
					fuelPercentage = System.Math.Max(0, fuelPercentage);
				}
				else if (af.getActionCode().Equals(FS_SUB, System.StringComparison.OrdinalIgnoreCase))
				{
					// Points are subtracted directly: list 1500 minus 300 gives 1200, floored at
					// 0.
					fuelPercentage = fuelPercentage - af.getFuelPercentage();
					fuelPercentage = System.Math.Max(0, fuelPercentage);
				}
				else if (!af.getActionCode().Equals(FS_CAP, System.StringComparison.OrdinalIgnoreCase) && !af.getActionCode().Equals(FS_INDEX, System.StringComparison.OrdinalIgnoreCase))
				{
					logger.error("Unrecognized action code " + af.getActionCode() + ": defaulting to list");
				}

				// The cap applies after every action code, including FIXED: a fixed 1800 with a
				// cap of 1500 gives 1500.
				if (af.getFuelCapPercentage() > 0)
				{
					fuelPercentage = System.Math.Min(fuelPercentage, af.getFuelCapPercentage());
				}
			}
			return fuelPercentage;
		}
	}
}
