/*
 * Looks up ground base rates held in per-lane text files under the data directory's shared folder,
 * and maps such a file path back to its lane parameters. getBaseRate picks one weight from the
 * table that getAllBaseRates returns for an origin, destination, rating table and zone.
 * buildFilename and getParametersFromPath use the same dash-separated order of origin, destination
 * and table code, so a path built by one is read back correctly by the other.
 */
using System;


namespace com.priravik.rate.dao.@file
{
	public partial class GroundBaseRateRepository:com.priravik.rate.dao.GroundBaseRateRepository
	{
		private FileDataAccessConnection dataAccessConnection;
		private static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(GroundBaseRateRepository)).getName());

		private const String BASE_FILENAME = "base_rate";

		public GroundBaseRateRepository(FileDataAccessConnection _dataAccessConnection)
		{
			dataAccessConnection = null;
			dataAccessConnection = _dataAccessConnection;
			
		}


		// Convenience methods
		/**
		 * Find a base rate
		 */
		public virtual com.priravik.rate.ground.Entities.BaseRate getBaseRate(String originCountryCode, String destinationCountryCode, String ratingTableCode, int zoneNumber, int weight)
		{

			com.priravik.rate.ground.Entities.BaseRate baseRate = null;

			java.util.Hashtable allBaseRates = getAllBaseRates(originCountryCode, destinationCountryCode, ratingTableCode, zoneNumber);

			if (allBaseRates != null && allBaseRates.isEmpty() == false)
			{
				// The table is keyed by the weight as a string, so weight 5 is looked up under
				// "5". A missing key or an entry of another type leaves the result null.
				Object baseRateObj = allBaseRates.get(com.ms.vjsharp.lang.StringImpl.valueOf(weight));
				if (baseRateObj != null && baseRateObj is com.priravik.rate.ground.Entities.BaseRate)
					baseRate = (com.priravik.rate.ground.Entities.BaseRate) baseRateObj;
			}

			return baseRate;
		}

		/// <summary>
		/// Example: origin US, destination CA, table A gives shared/base_rate-US-CA-A.txt.
		/// </summary>
		private String buildFilename(String originCountryCode, String destinationCountryCode, String ratingTableCode) 
		{

			return dataAccessConnection.getDataDirectory() + System.IO.Path.DirectorySeparatorChar + "shared" + System.IO.Path.DirectorySeparatorChar + BASE_FILENAME + "-" + originCountryCode + "-" + destinationCountryCode + "-" + ratingTableCode + ".txt";

		}

		public static FilenameParameters getParametersFromPath(String path) 
		{

			FilenameParameters filenameParameters = null;
			
			String[] pathAndFile = FileDataHelper.splitPathAndFilename(path);

			// More than four parts are required because indices 2 to 4 are read. The base name is
			// compared ignoring case, and any other path gives null.
			if (pathAndFile.Length > 4 && pathAndFile[1].Equals(BASE_FILENAME, StringComparison.OrdinalIgnoreCase))
			{
				filenameParameters = new FilenameParameters();
				filenameParameters.setAccountNumber(pathAndFile[0]);
				filenameParameters.setOriginCountryCode(pathAndFile[2]);
				filenameParameters.setDestinationCountryCode(pathAndFile[3]);
				filenameParameters.setTableCode(pathAndFile[4]);
			}
			
			return filenameParameters;
		}
	}
}
