/*
 * Finds a Smartpost zone for a pair of origin and destination countries and postal codes. It
 * fetches the whole zone table for the country pair through getAllZones and searches that table
 * with findZoneInTable. It also maps a file path back to the account it belongs to. The data file
 * sits in a shared folder under the connection's data directory and is named from BASE_FILENAME.
 */
using RatingException = com.priravik.rate.RatingException;
using System;
using com.priravik.rate.smartpost.Entities;
using com.priravik.rate.logging;
using java.io;
using java.util;
using com.ms.vjsharp.lang;
namespace com.priravik.rate.dao.file
{
	public partial class SmartpostZoneRepository : SmartpostZoneRepositoryBase, com.priravik.rate.dao.SmartpostZoneRepository
	{
		private FileDataAccessConnection dataAccessConnection;
		private static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(SmartpostZoneRepository)).getName());
		private const string BASE_FILENAME = "smartpost_zip_zone";
		public SmartpostZoneRepository(FileDataAccessConnection _dataAccessConnection)
		{
			dataAccessConnection = null;
			this.dataAccessConnection = _dataAccessConnection;
		}
		public virtual Zone getZone(String originCountry, String destinationCountry, String originPostal, String destinationPostal)
		{
			Zone zone = null;
			// A null table means there is no zone data for this country pair, and getZone then
			// returns null without searching.
			Hashtable zoneTable = getAllZones(originCountry, destinationCountry);
			if (zoneTable != null)
				zone = findZoneInTable(zoneTable, originPostal, destinationPostal);
			return zone;
		}
		private String buildFilename()
		{
			// With a data directory of data, this yields data/shared/smartpost_zip_zone.txt, using
			// the platform separator.
			return dataAccessConnection.getDataDirectory() + File.separator + "shared" + File.separator + BASE_FILENAME + ".txt";
		}

		public static FilenameParameters getParametersFromPath(String path)
		{
			FilenameParameters parameters = null;
			String[] array = FileDataHelper.splitPathAndFilename(path);
			// Only a path whose name part equals BASE_FILENAME, ignoring case, yields parameters,
			// with the first part as the account number; any other path returns null.
			if (array.Length > 1 && StringImpl.equalsIgnoreCase(array[1], BASE_FILENAME))
			{
				parameters = new FilenameParameters();
				parameters.setAccountNumber(array[0]);
			}
			return parameters;
		}
	}
}
