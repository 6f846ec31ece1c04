namespace com.priravik.rate.service
{
	using com.priravik.rate.cache;
	using com.priravik.rate.dao;
	using com.priravik.rate.dao.file;
	using com.priravik.rate.express;
	using com.priravik.rate.express.Entities;
	using com.priravik.rate.ground;
	using com.priravik.rate.logging;
	using com.priravik.rate.smartpost;

	/// <summary>
	/// The half of RateBean that sets it up from its properties and hands requests to the engines.
	/// The express tables sit in data.directory; ground and smartpost read through FILE connections
	/// of the configuration types "ground" and "smartpost" (data.directory/ground and
	/// data.directory/smartpost).
	/// </summary>
	public partial class RateBean
	{
		public const string GROUND_CONFIGURATION_TYPE = "ground";
		public const string SMARTPOST_CONFIGURATION_TYPE = "smartpost";

		/// <summary> RateBean constructor that reads its properties from a Java properties file.</summary>
		public RateBean(string propertiesFile) : this(loadProperties(propertiesFile))
		{
		}

		private static java.util.Properties loadProperties(string propertiesFile)
		{
			java.util.Properties props = new java.util.Properties();
			try
			{
				java.io.FileInputStream @in = new java.io.FileInputStream(propertiesFile);
				try
				{
					props.load(@in);
				}
				finally
				{
					@in.close();
				}
			}
			catch (java.io.IOException e)
			{
				throw new RatingException(212, RateDefs.ERROR_212 + ": " + propertiesFile, e);
			}
			return props;
		}

		public static Logger GetLogger()
		{
			return Logger.getLogger(java.lang.Class.FromType(typeof(RateBean)).getName());
		}

		private void initRateBean()
		{
			if (properties == null)
				properties = new java.util.Properties();
			string dataDirectory = properties.getProperty("data.directory");
			if (dataDirectory == null)
				throw new RatingException(212, "Properties file is missing data.directory property!");
			expressDataDirectory = dataDirectory;
			expressCache = new Cache("express");
			expressDah = new com.priravik.rate.ground.dao.DataAccessHelper(dataDirectory, expressCache, properties);
			// The express data components read their tables through the file data-access classes.
			expressDah.setDataAccessPackageName("com.priravik.rate.express.dao.dll.file");
			expressEngine = new ExpressEngine(expressDah);
			groundDataAccessConnection = new FileDataAccessConnection(properties, GROUND_CONFIGURATION_TYPE);
			groundEngine = new RateEngine(groundDataAccessConnection);
			offlineGroundEngine = groundEngine;
			smartpostDataAccessConnection = new FileDataAccessConnection(properties, SMARTPOST_CONFIGURATION_TYPE);
			smartpostEngine = new SmartpostEngine(smartpostDataAccessConnection);
			c2c = new C2cHelper(properties);
			initOpaOdaIntoCache();
		}

		private RateResponse timedGetRate(RateRequest request)
		{
			com.priravik.rate.util.ObjectScrubber.scrubRateRequest(request);
			Rater engine = getRateEngine(request, expressDah);
			if (engine == expressEngine)
			{
				// Implemented express tables sit in the folder of the meter without its leading
				// zeros.
				request.setMeterNumber(stripLeadingZeros(request.getMeterNumber()));
				return expressEngine.getRate(expressDah, request);
			}
			return engine.getRate(request);
		}

		private static DasTierTable loadDasTierTable(string caller)
		{
			GetLogger().debug("loading DAS tier table for " + caller);
			return new DasTierTable(expressDataDirectory, false);
		}

		/// <summary> Offline rating has no counter rate as its primary rate, as it has no list one.</summary>
		public static bool isPrimaryRateRetail(RateRequest request)
		{
			return false;
		}

		/// <summary>
		/// The customer of CustomerInfo is the express one: cust.tbl of the meter (without its
		/// leading zeros), read and cached as express rating reads it.
		/// </summary>
		private Customer getCustomer(string meterNumber, string accountNumber)
		{
			Util util = new Util(expressDah, accountNumber, stripLeadingZeros(meterNumber), logger);
			return (Customer)util.openTable("cust.tbl", java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.CustomerDataComponent)), true, 1027);
		}

		public virtual bool getIsServiceDimmable(RateRequest request)
		{
			return getRateEngine(request, expressDah).getIsServiceDimmable(request);
		}

		public virtual string getZone(RateRequest request)
		{
			return getRateEngine(request, expressDah).getZone(request);
		}

		public virtual string getVersion()
		{
			return Version.getVersion();
		}

		public virtual bool getMultiWeightEnabled(string accountNumber)
		{
			return ((RateEngine)groundEngine).getMultiWeightEnabled(accountNumber);
		}

		/// <summary>
		/// Unpacks each ground data file (a zip led by version.txt) into the ground data directory
		/// as pending .new files, which implementRates then makes live.
		/// </summary>
		public virtual void loadData(string[] filenames, string meter)
		{
			for (int i = 0; i < filenames.Length; i++)
				ImportData.doImport(filenames[i], groundDataAccessConnection.getDataDirectory());
		}
	}
}
