/*
 * Rates SmartPost shipments by reusing the express rating pipeline and overriding its steps.
 * validateRequest normalises each package first: it strips any caller-supplied non-machinable and
 * delivery-area codes, converts centimetre dimensions to inches and sorts them longest first,
 * re-adds the non-machinable code where size, weight or a tube service call for it, and adds the
 * delivery-area code when a tier is found. loadRateScale must run before calculateNetFreight or
 * applySurcharges, because it creates the discounter and surcharger they use. calculateNetFreight
 * raises the billing weight of oversize packages, finds a base rate through fallbacks across rate
 * tables and zones, then applies discounts and the minimum charge.
 */
namespace com.priravik.rate.smartpost
{
	using java.util;
	using RatingException = com.priravik.rate.RatingException;
	using DimWeight = com.priravik.rate.express.DimWeight;
	using ExpressRate = com.priravik.rate.express.ExpressRate;
	using ExpressRater = com.priravik.rate.express.ExpressRater;
	using InternalPackageRate = com.priravik.rate.express.InternalPackageRate;
	using Util = com.priravik.rate.express.Util;
	using DataRepositoryFactory = com.priravik.rate.dao.DataRepositoryFactory;
	using SmartpostBaseRateRepository = com.priravik.rate.dao.SmartpostBaseRateRepository;
	using SmartpostOversizeExceptionsRepository = com.priravik.rate.dao.SmartpostOversizeExceptionsRepository;
	using OversizeExceptionType = com.priravik.rate.ground.Entities.OversizeExceptionType;
	using com.priravik.rate.logging;
	using Conversions = com.priravik.rate.util.Conversions;
	using Text = com.priravik.rate.util.Text;
	using Dimension = com.priravik.rate.service.@internal.Dimension;
	using RateRequest = com.priravik.rate.service.@internal.RateRequest;
	using UserPackage = com.priravik.rate.service.@internal.UserPackage;
	using Weight = com.priravik.rate.service.@internal.Weight;
	using DasTierTable = com.priravik.rate.service.DasTierTable;
	using RateBean = com.priravik.rate.service.RateBean;
	using com.priravik.rate.smartpost.Entities;

	public class SmartpostRater : ExpressRater
	{
		private const string SMARTPOST_TUBE = "SPTUBE";
		private const string SMARTPOST_NMO = "SNONMCH";
		private const string SMARTPOST_DAS = "SUSDAS";
		private const int SMARTPOST_NMO_WEIGHT = 3500;
		private const int SMARTPOST_NMO_LENGTH = 34;
		private const int SMARTPOST_NMO_ONE_SIDE = 17;

		/// <summary>
		/// Nine zeros mark the list-rate account, both in isList and as the fallback account for
		/// oversize exception lookups.
		/// </summary>
		public new const string ZERO_RECORD = "000000000";

		/// <summary>
		/// Set by validateRequest from the delivery-area table. It stays 0 when there is no table
		/// or no tier, and in that case no delivery-area code is added.
		/// </summary>
		private int dasTier = 0;
		private SmartpostDiscounter discounter;
		private SmartpostSurcharger surcharger;
		private DataRepositoryFactory repoFactory;

		private Logger logger = Logger.getLogger(typeof(SmartpostRater).FullName);

		public virtual int getDasTier()
		{
			return dasTier;
		}

		public virtual void setDasTier(int dasTier)
		{
			this.dasTier = dasTier;
		}

		/// <summary>
		/// Passes a null Util to the base class; discounter and surcharger stay null until
		/// loadRateScale runs.
		/// </summary>
		public SmartpostRater(DataRepositoryFactory smartpostRepoFactory, RateRequest request) : base((Util) null, request)
		{
			repoFactory = smartpostRepoFactory;
		}

		public override bool isList()
		{
			// Uses an ordinal comparison, so only the exact nine-zero string selects list pricing.
			return string.Equals(request.shipperAccountNumber, ZERO_RECORD);
		}

		public override bool isCustom()
		{
			return request.hasValidDiscountExclusion();
		}

		/// <summary>
		/// These overrides do nothing, so the express steps they replace have no effect here;
		/// surcharges go through applySurcharges instead.
		/// </summary>
		public override void applyAdjustments(InternalPackageRate pr)
		{
		}

		public override void applyShipmentSurcharges(InternalPackageRate pr, Hashtable shipmentSurcharges)
		{
		}

		public override string[] applySurchargeCaps(ExpressRate rate)
		{
			return new string[0];
		}

		public override void applySurcharges(ExpressRate rate, InternalPackageRate[] ipr, Hashtable shipmentSurcharges)
		{
			// Each package is surcharged on its own through the surcharger, which is null until
			// loadRateScale has run.
			for (int i = 0; i < ipr.Length; i++)
			{
				surcharger.applySurcharges(ipr[i], shipmentSurcharges);
			}
		}

		public virtual int bumpService(int serviceType, Weight w)
		{
			return 0;
		}

		/// <summary>
		/// Judges machinability on the two longest sides in inches and on the weight in pounds.
		/// Example: 20 x 18 x 4 IN sorts to 4, 18, 20; since 20 &gt; 17 and 18 &gt; 17, the package
		/// is non-machinable. A package without dimensions sorts to zeros and is judged on weight
		/// and tube service only.
		/// </summary>
		private bool isNonMachinable(UserPackage up)
		{
			int[] sortedDims = new int[3];
			if (up.dimension != null)
			{
				sortedDims[0] = up.dimension.length;
				sortedDims[1] = up.dimension.width;
				sortedDims[2] = up.dimension.height;
			}
			Arrays.sort(sortedDims);

			// sortedDims is in ascending order, so index 2 is the longest side and index 1 the
			// middle one.
			int length = sortedDims[2];
			int width = sortedDims[1];
			long weight = up.weight.amount;

			if (up.dimension != null && string.Equals(up.dimension.unitOfMeasure, "CM"))
			{
				length = Conversions.cmToIn(length);
				width = Conversions.cmToIn(width);
			}

			if (string.Equals(up.weight.unitOfMeasure, "KGS"))
			{
				weight = Conversions.kgToLbs((int)weight);
			}

			// The checks are ordered and the first true one returns, so the tube service is looked
			// at only when size and weight pass.
			if (length > SMARTPOST_NMO_LENGTH)
			{
				return true;
			}
			else if (length > SMARTPOST_NMO_ONE_SIDE && width > SMARTPOST_NMO_ONE_SIDE)
			{
				return true;
			}
			else if (weight > SMARTPOST_NMO_WEIGHT)
			{
				return true;
			}
			else
			{
				if (up.specialServices != null)
				{
					for (int i = 0; i < up.specialServices.Length; i++)
					{
						if (up.specialServices[i].Equals(SMARTPOST_TUBE))
						{
							return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Acts only for internal service code 3. The girth measure picks an oversize band that may
		/// set a minimum billing weight. Example: 40 x 20 x 15 IN gives 2*15 + 2*20 + 40 = 110,
		/// which falls in the OVR band (109 to 130); 30 x 20 x 10 gives 90, in the BAL band (85 to
		/// 108). Above 130, or at 84 and below, nothing changes. The package must have dimensions.
		/// </summary>
		private void bumpWeight(SmartpostRate rs, InternalPackageRate pr)
		{
			if (rs.internalServiceCode == 3)
			{
				long girth = 2 * pr.up.dimension.height + 2 * pr.up.dimension.width + pr.up.dimension.length;

				SmartpostOversizeExceptionsRepository oversizeExceptionsRepo = repoFactory.getSmartpostOversizeExceptionsRepository();
				OversizeExceptions oversizeException = null;
				string weightMethod = null;

				if (girth > 108 && girth <= 130)
				{
					// The shipper's own exception is tried first, then the one for the list
					// account.
					oversizeException = oversizeExceptionsRepo.getOversizeExceptions(request.shipperAccountNumber, OversizeExceptionType.OVR);
					// this call is passing in param accountNumber = zero_record and filename = OVR
					if (oversizeException == null)
					{
						oversizeException = oversizeExceptionsRepo.getOversizeExceptions(ZERO_RECORD, OversizeExceptionType.OVR);
					}
					weightMethod = "OS";

					// In the OVR band the non-machinable code is cleared by nulling its entry in
					// place, so the array keeps its length.
					if (pr.up.specialServices != null)
					{
						for (int i = 0; i < pr.up.specialServices.Length; i++)
						{
							if (pr.up.specialServices[i] != null && pr.up.specialServices[i].Equals(SMARTPOST_NMO))
							{
								pr.up.specialServices[i] = null;
							}
						}
					}
				}
				else if (girth > 84 && girth <= 108)
				{
					oversizeException = oversizeExceptionsRepo.getOversizeExceptions(request.shipperAccountNumber, OversizeExceptionType.BAL);
					// this call is passing in param accountNumber = zero_record and filename = BAL
					if (oversizeException == null)
					{
						oversizeException = oversizeExceptionsRepo.getOversizeExceptions(ZERO_RECORD, OversizeExceptionType.BAL);
					}
					weightMethod = "BLLN";
				}


				// The billing weight only rises: the exception weight and its weight method
				// replace the current values only when that weight is larger.
				if (oversizeException != null)
				{
					int weight = oversizeException.getWeight();
					if (weight > pr.billingWeight.amount)
					{
						pr.billingWeight.amount = weight;
						pr.weightMethod = weightMethod;
					}
				}
			}
		}

		/// <summary>
		/// Looks up one base-rate record and treats a RatingException or a zero rate as not found.
		/// For zones ending in 9, 10, 17 or 99 it retries at the zone's hundreds base plus 26; for
		/// example, zone 217 has bottomZone 17 and retries at zone 226. It returns null when
		/// nothing is found, otherwise a result tagged with the requested service and the record's
		/// zone.
		/// </summary>
		public virtual RatedBaseRate tryBaseRate(SmartpostBaseRateRepository repo, int rateTable, int zone, long weight, int service)
		{
			int bottomZone = zone % 100;
			RatedBaseRate ret = null;
			BaseRate record = null;

			try
			{
				logger.debug("tryBaseRate " + rateTable + "," + request.origin.countryCode + "," + request.destination.countryCode + "," + weight + "," + request.shipDate);
				record = (BaseRate)repo.getBaseRate(request.origin.countryCode, request.destination.countryCode, "" + rateTable, zone, (int)weight);
			}
			catch (RatingException)
			{
				// continue
			}

			if (record != null && record.getBaseRate() == 0)
			{
				record = null;
			}

			if (record == null && (bottomZone == 9 || bottomZone == 10 || bottomZone == 17 || bottomZone == 99))
			{
				int zoneBottom = zone - bottomZone;
				try
				{
					logger.debug("tryBaseRate " + rateTable + "," + request.origin.countryCode + "," + request.destination.countryCode + "," + weight + "," + request.shipDate);
					record = (BaseRate)repo.getBaseRate(request.origin.countryCode, request.destination.countryCode, "" + rateTable, zoneBottom + 26, (int)weight);
				}
				catch (RatingException)
				{
					// Continue
				}
			}

			if (record != null)
			{
				// A zero rate from the retry also counts as not found.
				if (record.getBaseRate() == 0)
				{
					return null;
				}

				ret = new RatedBaseRate(record);
				ret.ratedServiceCode = service;
				ret.ratedZone = record.getZoneNum();
			}
			return ret;
		}

		/// <summary>
		/// Tries base-rate lookups in a fixed order, the customer rate table before the list rate
		/// table. It throws RatingException 924 when all of them fail; on success it writes the
		/// base charge to the package rate.
		/// </summary>
		private RatedBaseRate findBaseRate(SmartpostRate sr, InternalPackageRate pr)
		{
			RatedBaseRate ret = null;
			int rateTable = sr.customerProfile.getRateTable();
			int listRateTable = sr.getListCustomerProfile().getRateTable();
			SmartpostBaseRateRepository baseRateRepo = repoFactory.getSmartpostBaseRateRepository();

			// Any other service code matches no case, leaves ret null, and so ends in error 924.
			switch (sr.internalServiceCode)
			{
				case 4 :
					ret = tryBaseRate(baseRateRepo, rateTable, sr.getLookupZone(4), pr.billingWeight.amount, 4);
					if (ret == null)
					{
						// Service 4 falls back to service 3 rates at a fixed weight of 100. The
						// list table's service 4 rates are tried only when the profile's sub-pound
						// flag is set.
						ret = tryBaseRate(baseRateRepo, rateTable, sr.getLookupZone(3), 100, 3);
					}

					if (ret == null && sr.customerProfile.getSubPoundFlag())
					{
						ret = tryBaseRate(baseRateRepo, listRateTable, sr.getLookupZone(4), pr.billingWeight.amount, 4);
					}
					if (ret == null)
					{
						ret = tryBaseRate(baseRateRepo, listRateTable, sr.getLookupZone(3), 100, 3);
					}
					break;
				case 3 :
					ret = tryBaseRate(baseRateRepo, rateTable, sr.getLookupZone(3), pr.billingWeight.amount, 3);
					if (ret == null)
					{
						ret = tryBaseRate(baseRateRepo, listRateTable, sr.getLookupZone(3), pr.billingWeight.amount, 3);
					}
					break;
				case 1 :
				// Services 1 and 2 try their own zone in both tables, then service 3 in both
				// tables, always at the billing weight.
				case 2 :
					ret = tryBaseRate(baseRateRepo, rateTable, sr.getLookupZone(sr.internalServiceCode), pr.billingWeight.amount, sr.internalServiceCode);
					if (ret == null)
					{
						ret = tryBaseRate(baseRateRepo, listRateTable, sr.getLookupZone(sr.internalServiceCode), pr.billingWeight.amount, sr.internalServiceCode);
					}
					if (ret == null)
					{
						ret = tryBaseRate(baseRateRepo, rateTable, sr.getLookupZone(3), pr.billingWeight.amount, 3);
					}
					if (ret == null)
					{
						ret = tryBaseRate(baseRateRepo, listRateTable, sr.getLookupZone(3), pr.billingWeight.amount, 3);
					}
					break;
			}

			if (ret == null)
			{
				logger.info("could not find base rate");
				throw new RatingException(924, "Customer Infomation Database Error.");
			}
			else
			{
				pr.baseCharge = ret.getBaseRate();
			}
			return ret;
		}

		/// <summary>
		/// Order matters: bumpWeight may raise the billing weight that findBaseRate looks up, and
		/// the discounts and minimum charge are applied afterwards using the base rate that was
		/// found.
		/// </summary>
		public override void calculateNetFreight(ExpressRate er, InternalPackageRate pr)
		{
			// er must be the SmartpostRate built by loadRateScale, or the cast throws.
			SmartpostRate sr = (SmartpostRate) er;
			bumpWeight(sr, pr);
			RatedBaseRate brate = findBaseRate(sr, pr);
			discounter.applyDiscounts(pr, brate);
			discounter.applyMinimumCharge(pr, brate);
		}

		public override DimWeight createDimWeightObject(ExpressRate rate)
		{
			return null;
		}

		public override ExpressRate getBundleRate(ExpressRate packageRate, string[] cappedSurcharges, DimWeight dimWeigher)
		{
			return null;
		}

		public virtual char getTransType()
		{
			return 'S';
		}

		/// <summary>
		/// Builds the rate scale together with the discounter and surcharger that later steps
		/// depend on; calling it again replaces both.
		/// </summary>
		public override ExpressRate loadRateScale()
		{
			SmartpostRate rateScales = new SmartpostRate(this, request, repoFactory);
			discounter = new SmartpostDiscounter(this, request, rateScales, repoFactory);
			surcharger = new SmartpostSurcharger(this, request, rateScales, repoFactory);
			return rateScales;
		}

		public override void validateRequest()
		{
			// The account number must be exactly nine characters; null or any other length gives
			// error 201.
			if (request.shipperAccountNumber == null || request.shipperAccountNumber.Length != 9)
			{
				throw new RatingException(201, "Account Number is missing or invalid.");
			}


			// Remove Nomachinable
			for (int i = 0; i < request.userPackages.Length; i++)
			{
				if (request.userPackages[i].specialServices != null)
				{
					// Codes are matched ignoring case and removed through the iterator. The
					// remaining codes then replace the package's array before validation.
					ArrayList ssList = new ArrayList(Arrays.asList(request.userPackages[i].specialServices));
					Iterator lit = ssList.iterator();
					while (lit.hasNext())
					{
						string ss = (string) lit.next();
						if (string.Equals(ss, SMARTPOST_NMO, System.StringComparison.OrdinalIgnoreCase) || string.Equals(ss, SMARTPOST_DAS, System.StringComparison.OrdinalIgnoreCase))
						{
							lit.remove();
						}
					}
					request.userPackages[i].specialServices = (string[])ssList.toArray(new string[0]);
					SmartpostSurcharger.validateSpecialServices(request.userPackages[i].specialServices);
				}
			}

			// Sort Package dims and convert to inches
			for (int i = 0; i < request.userPackages.Length; i++)
			{
				Dimension dim = request.userPackages[i].dimension;

				if (dim != null)
				{
					if (string.Equals(dim.unitOfMeasure, "CM"))
					{
						// Example: 30 CM becomes round(11.81) = 12 IN. The unit is then set to IN,
						// so later steps skip their CM branches.
						dim.height = (int)java.lang.Math.round(dim.height / 2.54);
						dim.width = (int)java.lang.Math.round(dim.width / 2.54);
						dim.length = (int)java.lang.Math.round(dim.length / 2.54);
						dim.unitOfMeasure = "IN";
					}
					// After sorting, length holds the longest side and height the shortest, which
					// isNonMachinable and bumpWeight rely on.
					int[] sortedDims = new int[3];
					sortedDims[0] = dim.length;
					sortedDims[1] = dim.width;
					sortedDims[2] = dim.height;
					Arrays.sort(sortedDims);
					dim.length = sortedDims[2];
					dim.width = sortedDims[1];
					dim.height = sortedDims[0];
					request.userPackages[i].dimension = dim;
				}
			}

			// Non-Mach Calcs
			for (int i = 0; i < request.userPackages.Length; i++)
			{
				if (isNonMachinable(request.userPackages[i]))
				{
					bool nonMachFound = false;
					if (request.userPackages[i].specialServices != null)
					{
						// A tube code is turned into the non-machinable code in place; if no tube
						// code is present, the non-machinable code is appended.
						for (int j = 0; j < request.userPackages[i].specialServices.Length; j++)
						{
							string ss = request.userPackages[i].specialServices[j];
							if (ss.Equals(SMARTPOST_TUBE))
							{
								request.userPackages[i].specialServices[j] = SMARTPOST_NMO;
								nonMachFound = true;
							}
						}
					}
					if (!nonMachFound)
					{
						string[] ss = Text.addStringToArray(request.userPackages[i].specialServices, SMARTPOST_NMO);
						request.userPackages[i].specialServices = ss;
					}
				}
			}

			// DAS
			DasTierTable dasTable = RateBean.getDasTierTable(false, "smartpost getSurchargeByCode()");
			// dasTier is set only when the table is found, and a tier above 0 adds the
			// delivery-area code to every package.
			if (dasTable != null)
			{
				dasTier = dasTable.lookupDasTier(request.origin.stateOrProvinceCode, request.destination.postalCode, request.service);
			}
			if (dasTier > 0)
			{
				for (int i = 0; i < request.userPackages.Length; i++)
				{
					request.userPackages[i].specialServices = Text.addStringToArray(request.userPackages[i].specialServices, SMARTPOST_DAS);
				}
			}
		}

		/// <summary>
		/// A base-rate record extended with the service code and zone actually used, both filled in
		/// by tryBaseRate.
		/// </summary>
		public class RatedBaseRate : Entities.BaseRate
		{
			public int ratedZone;
			public int ratedServiceCode;

			public RatedBaseRate() : base()
			{
				ratedZone = 0;
				ratedServiceCode = 0;
			}

			/// <summary>
			/// Both fields start at 0 until tryBaseRate sets them.
			/// </summary>
			public RatedBaseRate(BaseRate br) : base(br)
			{
				ratedZone = 0;
				ratedServiceCode = 0;
				ratedZone = 0;
				ratedServiceCode = 0;
			}
		}
	}

}
