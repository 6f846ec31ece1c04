namespace com.priravik.rate.service
{
	using System;
	using com.priravik.rate.cache;
	using com.priravik.rate.dao;
	using com.priravik.rate.express;
	using com.priravik.rate.express.dao.dll.file;
	using com.priravik.rate.ground;
	using com.priravik.rate.implement;
	using com.priravik.rate.ground.dao;
	using com.priravik.rate.ground.Entities;
	using com.priravik.rate.logging;
	using com.priravik.rate.smartpost;
	using com.priravik.rate.smartpost.Entities;
	using com.priravik.rate.util;
	using java.util;
	using RatingException = com.priravik.rate.RatingException;
	using java.lang;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;
	using com.priravik.rate.timer;

	/// <summary> Hands rate requests to the express, ground and smartpost engines
	/// and implements new rate data for a meter and account.
	/// </summary>

	[JavaInterfaces("1;com/priravik/rate/RateInterface;")]
	public partial class RateBean : RateInterface
	{
		private static Logger logger = Logger.getLogger(java.lang.Class.FromType(typeof(RateBean)).getName());

		public static ZipToZoneCollection getListZoneTable()
		{
			return listZoneTable;
		}

		private static ZipToZoneCollection listZoneTable;

		private static global::System.String expressDataDirectory;

		/// <summary> Online/offline flag for Ground</summary>
		public static bool groundOnline = false;
		/// <summary> Online/offline flag for Smartpost</summary>
		public static bool smartpostOnline = false;

		/// <summary> 
		/// Raters
		/// </summary>
		private Rater
			groundEngine;
		private ExpressEngine
			expressEngine;
		private SmartpostEngine
			smartpostEngine;

		private java.util.Properties
			properties;
		/// <summary> query cache</summary>
		private Cache
			cache;
		private Cache
			expressCache;
		private Cache
			smartpostCache;
		private com.priravik.rate.ground.dao.DataAccessHelper
			expressDah;

		private DataAccessConnection
			groundDataAccessConnection;
		private DataAccessConnection
			smartpostDataAccessConnection;
		private C2cHelper
			c2c;

		public static long startTime;

		/// <summary> we must cache the DasTierTable because it doesn't change for the lifetime
		/// of a client subscription.
		/// </summary>
		private static DasTierTable
			dasTierTable = null;
		private static java.lang.Boolean
			dasTierTableSync = new java.lang.Boolean(false);

		public static bool expressOfflineAnywhereToAnywhere = false;

		private static bool ag;
		/// <summary> this is to check if crsv is initialized multiple times
		/// 
		/// </summary>
		private static int checkIfRunningPort;
		public static Rater offlineGroundEngine;
		private ModeSelector
			modeSelector;
		private static java.net.ServerSocket
			socket;

		private void  initOpaOdaIntoCache()
		{
			ExecutionTimer allInits = new ExecutionTimer();

			allInits.start();
			logger.debug("loading postal file impl");
			try
			{
				OpaOdaPostalDataAccessFileImpl.initPostalHashToCache(expressDah);
			}
			catch (RatingException re)
			{
				logger.error("Couldn't init Postal table file impl");
			}
			finally
			{
				allInits.end();
				logger.debug("finished loading postal file imp: " + (allInits.duration() / 1000.0) + "s");
			}

			allInits.start();
			logger.debug("loading service file impl");
			try
			{
				OpaOdaServiceDataAccessFileImpl.initServiceHashToCache(expressDah);
			}
			catch (RatingException re)
			{
				logger.error("Couldn't init Service table file impl");
			}
			finally
			{
				allInits.end();
				logger.debug("finished loading service file imp: " + (allInits.duration() / 1000.0) + "s");
			}

		}

		/// <summary> RateBean's one-and-only remnant of an initialization method.  This method delegates to
		/// its own initialization method(s) which may throw RatingExceptions.
		/// 
		/// Since this method cannot throw a RatingException, it logs the exception and
		/// will have left the RateBean in a completely uninitialized state.
		/// 
		/// This method is deprecated because a RatingException should be passed to a 
		/// calling method, not swallowed here.
		/// </summary>
		[Obsolete()]
		public virtual void  init()
		{
			try
			{
				initRateBean();
			}
			catch (RatingException re)
			{
				logger.warn("Caught RatingException from initRateBean.  Method init() is deprecated because it cannot throw this RatingException.");
			}
		}

		/// <summary> Dev note:  we want the DasTierTables in one and only one place for
		/// all Crs application (KISS).  Furthermore, we want the DasTierTables
		/// to be a "read once" thing, loaded again only when forced.
		/// </summary>
		public static DasTierTable getDasTierTable(bool force, global::System.String caller)
		{
			//use a static variable for the sync var
			global::System.Object localObject1 = dasTierTableSync;
			// Loading happens under the lock, so concurrent callers wait and share one table
			// instead of each loading their own. A force reload replaces the table for everyone.
			global::System.Threading.Monitor.Enter(localObject1);
			try
			{
				//always need 1 copy
				if (dasTierTable == null || force)
					dasTierTable = loadDasTierTable(caller);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(localObject1);
			}
			return dasTierTable;
		}

		/// <summary> dev note: this is needed by ICVerifyDataUtil in the event we need to update the
		/// IC accounts without restarting the app.
		/// </summary>
		public static void  clearDasTierTable()
		{
			global::System.Object localObject1 = dasTierTableSync;
			global::System.Threading.Monitor.Enter(localObject1);
			try
			{
				dasTierTable = null;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(localObject1);
			}
		}

		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public RateBean() : base()
		{
			expressCache = null;
			smartpostCache = null;
			expressDah = null;
			groundDataAccessConnection = null;
			smartpostDataAccessConnection = null;
			c2c = null;
			modeSelector = null;

			logger.debug("RateBean default constructor");
			startTime = java.lang.System.currentTimeMillis();
			logger = Logger.getLogger(java.lang.Class.FromType(typeof(RateBean)).getName());
			initRateBean();
		}

		/// <summary> RateBean properties constructor.</summary>
		/// <param name="prop"> property object
		/// 
		/// </param>
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public RateBean(java.util.Properties prop) : base()
		{
			expressCache = null;
			smartpostCache = null;
			expressDah = null;
			groundDataAccessConnection = null;
			smartpostDataAccessConnection = null;
			c2c = null;
			modeSelector = null;

			logger.debug("RateBean properties constructor");
			startTime = java.lang.System.currentTimeMillis();
			logger = Logger.getLogger(java.lang.Class.FromType(typeof(RateBean)).getName());
			properties = prop;
			initRateBean();
		}

		/// <summary>
		/// Splits a multi-package summary into single packages, rounding weight, declared value and
		/// COD down per package and giving the leftover to the first package. Example: 10.5 LBS
		/// over 3 packages gives a floor of 3, a remainder of ceil(10.5 - 9) = 2, so the packages
		/// weigh 5, 3 and 3.
		/// </summary>
		private UserPackage[] transformSummaryToPackageList(UserPackage shipmentSummary)
		{
			int pkgCount = shipmentSummary.getPackageCount();

			UserPackage[] packageList;
			double minWeight, total, minCod;
			Dimension dim;
			int totVol, minVol;
			// A single package is copied as it stands, with no rounding.
			if (pkgCount == 1)
			{
				packageList = new UserPackage[pkgCount];
				packageList[0] = new UserPackage(shipmentSummary);
				return packageList;
			}

			//round down min weight to whole pounds
			minWeight = global::System.Math.Floor(shipmentSummary.getWeight().getAmount() / pkgCount);
			//round down min value to whole dollars
			total = global::System.Math.Floor(shipmentSummary.getDeclaredValue() / pkgCount);
			//round down min COD to whole dollars
			minCod = global::System.Math.Floor(shipmentSummary.getCodAmount() / pkgCount);
			dim = shipmentSummary.getDimension();
			totVol = 0;
			minVol = 0;
			// Volume uses integer division, so the per-package share is already truncated.
			// Example: 100 over 3 gives 33, and the remainder of 1 goes to the first package.
			if (dim != null)
				//round down min volume to whole number because that's how it works for everything else
				totVol = shipmentSummary.getDimension().getVolume() / pkgCount;

			//calculate remainder that needs to be tacked on to the first package in the list
			double remainderWeight = (global::System.Math.Ceiling(shipmentSummary.getWeight().getAmount() - (pkgCount * minWeight)));

			// For LBS the per-package weight never drops below 1. For any other unit it never
			// drops below .34, which applies when a third of the unit is not reached. In both
			// cases the remainder is dropped, so the packages can add up to more than the summary
			// weight.
			if (StringImpl.equalsIgnoreCase(shipmentSummary.getWeight().getUnitOfMeasure(), "LBS"))
			{
				if (minWeight < 1)
				{
					minWeight = 1;
					remainderWeight = 0.0;
				}
			}
			else if ((minWeight * 3) < 1)
			{
				minWeight = .34;
				remainderWeight = 0;
			}
			double remainderValue = (global::System.Math.Ceiling(shipmentSummary.getDeclaredValue() - (pkgCount * total)));
			double remainderCod = (global::System.Math.Ceiling(shipmentSummary.getCodAmount() - (pkgCount * minCod)));
			if (dim != null)
				minVol = shipmentSummary.getDimension().getVolume() - (pkgCount * totVol);

			// A negative package count throws here. A count of zero gets past the pkgCount == 1
			// check and divides by zero earlier.
			int jdoTemp1 = pkgCount;
			if (jdoTemp1 >= 0)
				;
			else
				throw new java.lang.NegativeArraySizeException();
			packageList = new UserPackage[jdoTemp1];

			//remember, all packages in a multiple-pkg command have the same weightType
			String weightType = shipmentSummary.getWeight().getUnitOfMeasure();

			// This value is never read; each package below builds its own Weight.
			Weight defaultWeight = new Weight(minWeight, weightType);

			for (int q = 0; q < pkgCount; ++q)
			{
				// Each package starts as a copy of the summary, so fields not reset below, such as
				// the dimension's sides, carry over from the summary unchanged.
				packageList[q] = new UserPackage(shipmentSummary);
				//we just copied the item summary, so set pkg count 1
				packageList[q].setPackageCount(1);
				//the first item in the list is special because it gets the odds-n-ends
				if (q == 0)
				{
					packageList[q].setWeight(new Weight(minWeight + remainderWeight, weightType));
					packageList[q].setDeclaredValue(total + remainderValue);
					packageList[q].setCodAmount(minCod + remainderCod);
					if (dim != null)
						packageList[q].getDimension().setVolume(totVol + minVol);
				}
				else
				{
					//not first in list
					packageList[q].setWeight(new Weight(minWeight, weightType));
					packageList[q].setDeclaredValue(total);
					packageList[q].setCodAmount(minCod);
					if (dim != null)
						packageList[q].getDimension().setVolume(totVol);
				}
			}

			return packageList;
		}
		/// <summary> Main business method.  Rates the request and logs the time it took,
		/// whether a response came back or an exception was thrown.
		/// </summary>
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public virtual RateResponse getRate(RateRequest request)
		{
			// The empty string stands in for a missing transaction id, so the timing log lines
			// still carry a key.
			global::System.String logTransactionIdValue = (request.getTransactionId() != null ? request.getTransactionId() : "");

			//timedGetRate does the work; this wrapper only logs the elapsed time.

			RateResponse response = null;
			// This local hides the static startTime field. The static field is set only by the
			// constructors.
			long startTime = java.lang.System.currentTimeMillis();
			try
			{
				response = timedGetRate(request);
			}
			catch (com.priravik.rate.RatingException re)
			{
				long endTime = java.lang.System.currentTimeMillis();
				logger.debug(logTransactionIdValue, "getRate() time: " + (endTime - startTime) + " msec. (exception thrown)");
				// The exception is rethrown unchanged after its elapsed time is logged, so callers
				// still see the original RatingException.
				throw ;
			}
			long endTime2 = java.lang.System.currentTimeMillis();
			logger.debug(logTransactionIdValue, "getRate() time: " + (endTime2 - startTime) + " msec. (good result)");
			return response;
		}

		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		private Rater getRateEngine(RateRequest request, com.priravik.rate.ground.dao.DataAccessHelper dah)
		{
			global::System.String serviceType = StringImpl.trim(request.getService());
			global::System.String baseServiceCd = StringImpl.trim(request.getBaseServiceCd());
			// The request is rejected only when both codes are blank. A blank service with a base
			// code present still falls through to express.
			if (StringImpl.length(serviceType) < 1 && StringImpl.length(baseServiceCd) < 1)
				throw new RatingException(200, "Invalid service.");

			// Only exact, case-sensitive matches on these five codes go to ground; any service
			// starting with SP goes to smartpost; everything else, including unknown codes, goes
			// to express.
			if ((StringImpl.equals(serviceType, "FXG")) || (StringImpl.equals(serviceType, "FXI")) || (StringImpl.equals(serviceType, "FXH")) || (StringImpl.equals(serviceType, "FXGR")) || (StringImpl.equals(serviceType, "FXHR")))
				return groundEngine;
			else if (StringImpl.startsWith(serviceType, "SP"))
				return smartpostEngine;
			else
				return expressEngine;
		}
		/// <summary> test if the request is for a rate-list request</summary>
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public static bool isPrimaryRateList(RateRequest request)
		{
			return false;
		}

		/// <summary> test if the request is a counter request.
		/// </summary>
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public static bool isPrimaryRateCounter(RateRequest request)
		{
			return isPrimaryRateRetail(request);
		}

		/// <summary> test if the client has requested an extra-lists request in the rate-type</summary>
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public static bool requestIncludesExtraList(RateRequest request)
		{
			// Because isPrimaryRateList always returns false, this result depends only on whether
			// the rate type contains "01"; a null rate type yields false.
			return ((isPrimaryRateList(request) == false) && ((request.getRateType() != null) && (StringImpl.indexOf(request.getRateType(), "01") > -1)));
		}

		/// <summary> returns CustomerInfo object (customer and hub configuration) given a meter and account number</summary>
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public virtual CustomerInfo getCustomerInfo(global::System.String meterNumber, global::System.String accountNumber)
		{
			SmartpostHubConfigRepository hubConfigRepo = DataRepositoryFactoryBuilder.getDataRepositoryFactory(smartpostDataAccessConnection, null).getSmartpostHubConfigRepository();

			CustomerInfo result = new CustomerInfo();
			result.setCustomer(getCustomer(meterNumber, accountNumber));
			result.setHubConfig(hubConfigRepo.getHubConfig(accountNumber));
			return result;
		}

		/// <summary>
		/// Returns the meter without its leading zeros. A null meter, or one made only of zeros,
		/// comes back unchanged, because the loop never finds a non-zero character.
		/// </summary>
		private global::System.String stripLeadingZeros(global::System.String meter)
		{
			if (meter != null)
			{
				for (int i = 0; i < StringImpl.length(meter); ++i)
				{
					if (!StringImpl.startsWith(meter, "0", i))
					{
						meter = StringImpl.substring(meter, i);
						break;
					}
				}
			}
			return meter;
		}

		/// <summary> No-op; the request is only logged.</summary>
		public virtual void  flushCache(global::System.String keyPattern)
		{
			//don't throw an exception because someone can make this call

			logger.debug("flushCache('" + keyPattern + "' -- ignored!");
		}
		/// <summary>
		/// Implements express, then ground, then smartpost, and merges the ground and smartpost
		/// results into the express status that is returned. Nothing is caught here, so an
		/// exception from a later step stops the remaining ones.
		/// </summary>
		public virtual ImplementStatus implementRates(global::System.String meter, global::System.String account, global::System.String date)
		{
			ExpressImplementer expressImplementer = new ExpressImplementer(expressDah);
			ImplementStatus expressImplementStatus = expressImplementer.implement(meter, account, date);

			GroundImplementer groundImplementer = new GroundImplementer(groundDataAccessConnection);
			ImplementStatus groundImplementStatus = groundImplementer.implement(meter, account, date);

			// The ground engine caches its rate tables, so after any ground file is implemented
			// the refresh has to be forced or the old rates would keep being served.
			if (groundImplementStatus.getImplementedFiles() != null && groundImplementStatus.getImplementedFiles().Length > 0 && groundEngine != null)
				//if any ground rate table component was implemented,
				//we have to force the refresh
				((com.priravik.rate.ground.RateEngine) groundEngine).checkForDataRefresh(true);

			GroundImplementer smartpostImplementer = new GroundImplementer(smartpostDataAccessConnection);
			ImplementStatus smartpostImplementStatus = smartpostImplementer.implement(meter, account, date);

			expressImplementStatus.assimilate(groundImplementStatus);
			expressImplementStatus.assimilate(smartpostImplementStatus);

			return expressImplementStatus;
		}

		private void  removeOnlyChangedFiles(Cache c, global::System.String dirname, global::System.String[] files)
		{
			for (int i = 0; i < files.Length; ++i)
			{
				global::System.String keyPath = dirname + files[i];
				logger.debug("implementRates removing file: " + keyPath);
				c.removeMultiple(keyPath);
			}
		}
		public virtual Weight calcDimWeight(long volume, global::System.String userEnteredWeightType, int divisor)
		{
			return expressEngine.calcDimWeight(volume, userEnteredWeightType, divisor);
		}

		/// <summary> Check dependencies for ground at startup.  This is critical to business
		/// logic (timezone) working properly.
		/// </summary>
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public virtual void  checkDependenciesForGround()
		{
			// A one-pound ground rate is calculated at startup to make the ground data load. Any
			// RatingException goes to the caller.
			RateRequest req = new RateRequest();
			req.setShipperAccountNumber("");
			req.setOrigin(new Location("44333", "US"));
			req.setDestination(new Location("44333", "US"));
			req.setService("FXG");
			req.setUserPackages(new UserPackage[1]);
			req.getUserPackages()[0] = new UserPackage();
			req.getUserPackages()[0].setWeight(new Weight(1, "LBS"));
			getRate(req);
		}

		/// <summary> Check dependencies for smartpost at startup.  Without a valid, calculable rate,
		/// the underlying pub table is not loaded.
		/// </summary>
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public virtual void  checkDependenciesForSmartPost()
		{
			RateRequest req = new RateRequest();
			req.setShipperAccountNumber("000000000");
			req.setOrigin(new Location("44333", "US"));
			req.setDestination(new Location("44333", "US"));
			req.setService("SPPS");
			// Smartpost rating needs a hub id. Without a rate that can actually be calculated, the
			// pub table is not loaded.
			req.setHubId(5379);
			req.setUserPackages(new UserPackage[1]);
			req.getUserPackages()[0] = new UserPackage();
			req.getUserPackages()[0].setWeight(new Weight(1, "LBS"));
			getRate(req);
		}

		/// <summary> Check dependencies for domestic express at startup.
		/// </summary>
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public virtual void  checkDependenciesForExpressDomestic()
		{
			RateRequest req = new RateRequest();
			req.setShipperAccountNumber("");
			req.setOrigin(new Location("44333", "US"));
			req.setDestination(new Location("44333", "US"));
			req.setService("11");
			// The ship date is today's date in CST, formatted as yyyyMMdd, so the startup check
			// rates against tables that are in effect now.
			java.util.Calendar now = java.util.Calendar.getInstance(java.util.TimeZone.getTimeZone("CST"), java.util.Locale.getDefault());
			java.text.SimpleDateFormat yearMonthDay = new java.text.SimpleDateFormat("yyyyMMdd");
			yearMonthDay.setCalendar(now);
			yearMonthDay.setTimeZone(now.getTimeZone());
			req.setShipDate(yearMonthDay.format(now.getTime()));
			req.setUserPackages(new UserPackage[1]);
			req.getUserPackages()[0] = new UserPackage();
			req.getUserPackages()[0].setWeight(new Weight(1, "LBS"));
			req.getUserPackages()[0].setPackageCount(1);
			req.getUserPackages()[0].setDimension(new Dimension("IN", 1, 1, 1));
			getRate(req);
		}

		/// <summary> Check dependencies for intl express at startup.
		/// </summary>
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public virtual void  checkDependenciesForExpressIntl()
		{
			RateRequest req = new RateRequest();
			req.setShipperAccountNumber("");
			req.setOrigin(new Location("75008", "FR"));
			req.setDestination(new Location("44333", "US"));
			req.setService("11");
			java.util.Calendar now = java.util.Calendar.getInstance(java.util.TimeZone.getTimeZone("CST"), java.util.Locale.getDefault());
			java.text.SimpleDateFormat yearMonthDay = new java.text.SimpleDateFormat("yyyyMMdd");
			yearMonthDay.setCalendar(now);
			yearMonthDay.setTimeZone(now.getTimeZone());
			req.setShipDate(yearMonthDay.format(now.getTime()));
			req.setUserPackages(new UserPackage[1]);
			req.getUserPackages()[0] = new UserPackage();
			req.getUserPackages()[0].setWeight(new Weight(1, "LBS"));
			req.getUserPackages()[0].setPackageCount(1);
			req.getUserPackages()[0].setDimension(new Dimension("IN", 1, 1, 1));
			req.setIntlShipmentFlag(true);
			getRate(req);
		}

		/// <summary> Returns the HubDetails for the given hub ids, or for all hubs in the Hub Data
		/// Repository when no ids are given.
		/// 
		/// </summary>
		/// <returns> An array of HubDetails
		/// 
		/// </returns>
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public virtual HubDetail[] getHubDetail(int[] hubIds)
		{
			SmartpostHubDetailRepository repo = DataRepositoryFactoryBuilder.getDataRepositoryFactory(smartpostDataAccessConnection, null).getSmartpostHubDetailRepository();

			java.util.ArrayList tmpList = new java.util.ArrayList();

			// Null or empty ids mean all hubs. Null entries are skipped either way, and if nothing
			// is found at all the call throws code 202 instead of returning an empty array.
			if (hubIds == null || hubIds.Length == 0)
			{
				//then get all of the hub details
				java.util.Hashtable hDets = repo.getAllHubDetails();
				java.util.Iterator iter = hDets.values().iterator();
				while (iter.hasNext())
				{
					HubDetail h = (HubDetail) iter.next();
					if (h != null)
						tmpList.add(h);
				}
			}
			else
			{
				//use the contents of hubIds to lookup specific hub detail info.
				for (int i = 0; i < hubIds.Length; ++i)
				{
					HubDetail h = repo.getHubDetail(hubIds[i]);
					if (h != null)
						tmpList.add(h);
				}
			}

			if (tmpList.size() == 0)
			{
				throw new RatingException(202, "No matching hubIDs were found.");
			}

			return (HubDetail[])tmpList.toArray((global::System.Object[])new HubDetail[0]);
		}

		/// <summary> Determines whether CRSV is running or not by attempting to open Socket
		/// at a particular port.If failed to open Socket (At a particular port u may not
		/// have permission to open socket) this method logs the information
		/// </summary>
		private static void  checkIfRunning()
		{
			global::System.String mtdName = "RateBean.checkIfRunning: ";
			try
			{
				// Binding the port on localhost doubles as a single-instance check: a
				// BindException means another instance already holds it. The socket is kept in a
				// static field, so the port stays bound for this process.
				socket = new java.net.ServerSocket(checkIfRunningPort, 0, java.net.InetAddress.getByName("localhost"));
				logger.error(mtdName + "only one instance running");
			}
			catch (java.net.BindException bEx)
			{
				logger.error(mtdName + "!!!!CRSV intited multiple times!!!!");
				logger.error(bEx);
			}
			catch (java.io.IOException ioEx)
			{
				logger.error(mtdName + "IOException");
				logger.error(ioEx);
			}
		}
		/// <summary> Rates all combinations of ship method and deliver options for a single
		/// request.
		/// </summary>
		/// <param name="request">contains package data, location data, service and list of delivery options
		/// 
		/// </param>
		/// <returns> the delivery options reply
		/// </returns>
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public virtual RateDeliveryOptionsReply getDeliveryOptions(RateDeliveryOptionsRequest request)
		{
			validateDeliveryOptionRequest(request);

			RateDeliveryOptionsReply reply = null;
			// Any service starting with F, in any case and after trimming, goes to ground; all
			// others go to c2c. The validation step has already replaced the service with the
			// upper-cased base service code.
			if (StringImpl.startsWith(StringImpl.toUpperCase(StringImpl.trim(request.getService())), "F"))
				reply = groundEngine.getDeliveryOptions(request);
			else
				reply = c2c.getDeliveryOptions(request);

			return reply;
		}

		/// <summary> Basic validation of delivery options request</summary>
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		private void  validateDeliveryOptionRequest(RateDeliveryOptionsRequest request)
		{
			if (request == null)
				throw new RatingException("RateDeliveryOptionsRequest was null");

			java.util.ArrayList errList = new java.util.ArrayList();

			// This overwrites any service the caller set, using the base service code. All
			// problems are collected first, so a single exception reports every one of them.
			if (request.getBaseServiceCd() == null)
				errList.add("RateDeliveryOptions has null BaseServiceCd");
			else
				request.setService(StringImpl.toUpperCase(StringImpl.trim(request.getBaseServiceCd())));

			if (request.getTotalPackageCount() < 1)
				errList.add("RateDeliveryOptions totalPackageCount was " + request.getTotalPackageCount());

			if (request.getDeliveryOptions() == null)
				errList.add("RateDeliveryOptions has null deliveryOptions array");
			else if (request.getDeliveryOptions().Length < 1)
				errList.add("RateDeliveryOptions has empty deliveryOptions array");

			if (errList.size() > 0)
			{
				RatingException rse = new RatingException((global::System.String[])errList.toArray((global::System.Object[])new global::System.String[errList.size()]));
				logger.error(rse.getLoggingText());
				throw rse;
			}
		}

		public virtual Component expandComponent(global::System.String meter, global::System.String account, global::System.String componentFilename)
		{
			com.priravik.rate.implement.Component b = new com.priravik.rate.implement.Component(expressDah, groundDataAccessConnection, smartpostDataAccessConnection, meter, account, componentFilename);
			b.expand();
			return b;
		}
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual global::System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]
		public override global::System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
