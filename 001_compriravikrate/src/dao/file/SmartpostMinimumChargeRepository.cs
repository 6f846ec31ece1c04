/*
 * Maps SmartPost minimum charges to and from per-account text files, and looks up a charge by
 * zone. getMinimumCharge takes the zone-keyed table from getAllMinimumCharges and picks one zone's
 * entry. buildFilename and getParametersFromPath use the same naming scheme: one builds a file
 * name from its parts, and the other reads the parts back from a path.
 */
using System;

namespace com.priravik.rate.dao.file
{
	using System.IO;
	using System.Collections;
	using System.Xml.Serialization;
	using com.priravik.rate.logging;
	using com.priravik.rate.smartpost.Entities;
	using com.priravik.rate.util;

	public partial class SmartpostMinimumChargeRepository : com.priravik.rate.dao.SmartpostMinimumChargeRepository
	{
		public SmartpostMinimumChargeRepository(FileDataAccessConnection _dataAccessConnection)
		{
			dataAccessConnection = null;
			dataAccessConnection = _dataAccessConnection;
		}

		public virtual MinimumCharge getMinimumCharge(System.String accountNumber, System.String countryCode, System.String serviceCode, int zoneNumber)
		{
			MinimumCharge minimumCharge = null;

			// The table is keyed by the zone number as a string. For example, zone 5 is looked up
			// under "5". A null or empty table, a missing key or a value of another type all
			// return null.
			java.util.Hashtable minimumChargeHash = getAllMinimumCharges(accountNumber, countryCode, serviceCode);

			if (minimumChargeHash != null && !minimumChargeHash.isEmpty())
			{
				System.Object minimumChargeObject = minimumChargeHash.get(System.Convert.ToString(zoneNumber));
				if (minimumChargeObject != null && minimumChargeObject is MinimumCharge)
				{
					minimumCharge = (MinimumCharge)minimumChargeObject;
				}
			}

			return minimumCharge;
		}

		private const System.String BASE_FILENAME = "smartpost_minimum_charge";
		private FileDataAccessConnection dataAccessConnection;
		private static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(SmartpostMinimumChargeRepository)).getName());

		//Helper methods

		private System.String buildFilename(System.String accountNumber, System.String countryCode, System.String serviceCode)
		{
			// For account "123", service "SP" and country "US", this gives
			// <dataDir>/123/smartpost_minimum_charge-SP-US.txt.
			System.String filename =
				dataAccessConnection.getDataDirectory() 
				+ System.IO.Path.DirectorySeparatorChar
				+ accountNumber
				+ System.IO.Path.DirectorySeparatorChar
				+ BASE_FILENAME
				+ "-"
				+ serviceCode
				+ "-"
                + countryCode
				+ ".txt";

			return filename;
		}

		/// <summary>
		/// Chunk 0 is the account, chunk 1 the file type, chunk 2 the service and chunk 3 the
		/// origin country. The type is lowercased before the match, so case does not matter. Fewer
		/// than four chunks, or a different type, returns null.
		/// </summary>
		public static FilenameParameters getParametersFromPath(System.String path)
		{
			FilenameParameters myParameters = null;

			System.String[] filenameChunks = FileDataHelper.splitPathAndFilename(path);
			if (filenameChunks.Length > 3
				&& filenameChunks[1] != null /* the file type */
				&& BASE_FILENAME.Equals(filenameChunks[1].ToLower()))
			{
				myParameters = new FilenameParameters();
				myParameters.setAccountNumber(filenameChunks[0]);
				myParameters.setServiceCode(filenameChunks[2]);
				myParameters.setOriginCountryCode(filenameChunks[3]);
			}

			return myParameters;
		}
	}
}
