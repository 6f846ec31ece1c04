/*
 * Looks up SmartPost extra services in shared text files named by table code, origin and
 * destination, and maps such paths back to those codes. getExtraService takes the table that
 * getAllExtraServices returns for one file and picks the entry stored under the service code.
 * buildFilename and getParametersFromPath agree on the order table, origin, destination, which
 * differs from the order used for the ground base rate files.
 */
using System;


namespace com.priravik.rate.dao.@file
{
	public partial class SmartpostExtraServiceRepository : com.priravik.rate.dao.SmartpostExtraServiceRepository
	{
		private FileDataAccessConnection dataAccessConnection;
		private static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(SmartpostExtraServiceRepository)).getName());

		private const String BASE_FILENAME = "smartpost_extra_service";

		public SmartpostExtraServiceRepository(FileDataAccessConnection _dataAccessConnection)
		{
			dataAccessConnection = null;
			dataAccessConnection = _dataAccessConnection;
		}


		// Convenience methods
		/**
		 * Find a special service item
		 */
		public virtual com.priravik.rate.smartpost.Entities.ExtraService getExtraService(String extraServiceCode, String extraServiceTableCode, String originCountryCode, String destinationCountryCode)
		{
			com.priravik.rate.smartpost.Entities.ExtraService extraService = null;

			java.util.Hashtable allServices = getAllExtraServices(extraServiceTableCode, originCountryCode, destinationCountryCode);

			if (allServices != null && allServices.isEmpty() == false)
			{
				// Entries are keyed by the extra service code. A null or empty table, a missing
				// code or an entry of another type all give null.
				Object svcObj = allServices.get(extraServiceCode);
				if (svcObj != null && svcObj is com.priravik.rate.smartpost.Entities.ExtraService)
					extraService = (com.priravik.rate.smartpost.Entities.ExtraService) svcObj;
			}

			return extraService;
		}

		private String buildFilename(String extraServiceTableCode, String originCountryCode, String destinationCountryCode)
		{
			// Example: table T1, origin US and destination MX give <data
			// dir>/shared/smartpost_extra_service-T1-US-MX.txt.
			return dataAccessConnection.getDataDirectory() + System.IO.Path.DirectorySeparatorChar + "shared" + System.IO.Path.DirectorySeparatorChar + BASE_FILENAME + "-" + extraServiceTableCode + "-" + originCountryCode + "-" + destinationCountryCode + ".txt";
		}

		public static FilenameParameters getParametersFromPath(String path)
		{
			FilenameParameters filenameParameters = null;

			String[] pathAndFile = FileDataHelper.splitPathAndFilename(path);

			// Indices 2 to 4 are read in the same order that buildFilename writes them, so at
			// least five parts are needed, and any other path gives null.
			if (pathAndFile.Length > 4 && pathAndFile[1].Equals(BASE_FILENAME, StringComparison.OrdinalIgnoreCase))
			{
				filenameParameters = new FilenameParameters();
				filenameParameters.setAccountNumber(pathAndFile[0]);
				filenameParameters.setTableCode(pathAndFile[2]);
				filenameParameters.setOriginCountryCode(pathAndFile[3]);
				filenameParameters.setDestinationCountryCode(pathAndFile[4]);
			}

			return filenameParameters;
		}
	}
}
