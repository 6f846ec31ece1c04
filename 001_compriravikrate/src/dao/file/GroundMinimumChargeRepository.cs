using System;
using com.priravik.rate.ground.Entities;
using com.priravik.rate.logging;

namespace com.priravik.rate.dao.@file {
		
	/// <summary>
	/// A file based repository for GroundMinimumCharge object/data. This should
	/// be called by a caching repository because reading these files is expensive.
	/// </summary>
	public partial class GroundMinimumChargeRepository : com.priravik.rate.dao.GroundMinimumChargeRepository
	{
		
		private FileDataAccessConnection dataAccessConnection;
		private static Logger logger = Logger.getLogger(java.lang.Class.FromType(typeof(GroundMinimumChargeRepository)).getName());
		
		private const String BASE_FILENAME = "minimum_charge";
		
		public GroundMinimumChargeRepository(FileDataAccessConnection _dataAccessConnection)
			:base()
		{
			dataAccessConnection = _dataAccessConnection;
		}
		
		//This method picks up the minimum charge corresponding to the zone number
		public virtual MinimumCharge getMinimumCharge(String accountNumber, String countryCode, int serviceCode, int zoneNumber) 

// throws RatingException 
		{
			MinimumCharge minimumCharge = null;
			
			//Obtain a hashtable of zonenum and corresponding Minimum Charge object
			//This method takes care of cache.
			java.util.Hashtable hTable = getAllMinimumCharges(accountNumber,countryCode,serviceCode);
			if (hTable != null && !(hTable.isEmpty()))
			{
				// Zone numbers are looked up as strings, e.g. zone 5 uses key "5".
				Object obj = hTable.get(System.Convert.ToString(zoneNumber));
				if (obj != null && obj is MinimumCharge)
					minimumCharge = (MinimumCharge) obj;
			}
			
			return minimumCharge;
		}
		
		private String buildFilename(String accountNumber, String countryCode, String serviceCode) 
		{
			// Path is data directory, account folder, then "minimum_charge-country-service.txt".
			return dataAccessConnection.getDataDirectory() + java.io.File.separator + accountNumber + java.io.File.separator + BASE_FILENAME 
							+ "-" + countryCode + "-" + serviceCode + ".txt";
		}

		public static FilenameParameters getParametersFromPath(String path) 
		{
			FilenameParameters filenameParameters = null;
			String[] pathAndFile = FileDataHelper.splitPathAndFilename(path);
			// Needs four parts: account, base name, origin country, then service code.
			if (pathAndFile.Length > 3 && String.Equals(pathAndFile[1], BASE_FILENAME, StringComparison.OrdinalIgnoreCase))
			{
				filenameParameters = new FilenameParameters();
				filenameParameters.setAccountNumber(pathAndFile[0]);
				filenameParameters.setOriginCountryCode(pathAndFile[2]);
				filenameParameters.setServiceCode(pathAndFile[3]);
			}
			
			return filenameParameters;
		}

	}
}
