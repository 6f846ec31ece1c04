/*
 * Finds the ground zone for a pair of countries and postal codes, using zone tables kept as text
 * files in the shared folder of the data directory. It also maps such a file path back to the
 * account and countries it stands for. getZone loads the whole table for the country pair through
 * getAllZones, then searches it with findZoneInTable. buildFilename and getParametersFromPath use
 * the same two base names, so they stay in step.
 */
using System;
using System.Collections;
using System.IO;

using com.priravik.rate.dao;
using com.priravik.rate.ground.Entities;
using com.priravik.rate.logging;
using com.priravik.rate.util;

namespace com.priravik.rate.dao.file
{
	public partial class GroundZoneRepository : GroundZoneRepositoryBase, com.priravik.rate.dao.GroundZoneRepository
	{
        private FileDataAccessConnection dataAccessConnection = null;
        private static Logger logger = Logger.getLogger(java.lang.Class.FromType(typeof(GroundZoneRepository)).getName());
        private const String BASE_FILENAME_DOM = "zip_to_zone";
        private const String BASE_FILENAME_INTL = "international_zip_to_zone";

        public GroundZoneRepository(FileDataAccessConnection _dataAccessConnection)
        {
            this.dataAccessConnection = _dataAccessConnection;
        }

        /// <summary>
        /// Returns null when the table for the pair is missing or empty, so callers must handle a
        /// null zone.
        /// </summary>
        public Zone getZone(String originCountry, String destinationCountry
                            , String originPostal, String destinationPostal)
            
        {
            Zone zone = null;
            java.util.Hashtable zones = this.getAllZones(originCountry, destinationCountry);

            if ((zones != null) && zones.size() > 0)
                return this.findZoneInTable(zones, originCountry, originPostal
                             , destinationCountry, destinationPostal);

            return zone;
        }

        /// <summary>
        /// Only the exact, case-sensitive pair "US"/"US" uses the domestic file; any other pair,
        /// such as CA to US, gives &lt;dataDir&gt;/shared/international_zip_to_zone-CA-US.txt.
        /// </summary>
        private String buildFilename(String originCountry, String destinationCountry)
        {
            if (originCountry.Equals("US")
                && destinationCountry.Equals("US"))
                return dataAccessConnection.getDataDirectory()
                    + Path.DirectorySeparatorChar + "shared" + Path.DirectorySeparatorChar
                    + BASE_FILENAME_DOM + ".txt";
            else
                return dataAccessConnection.getDataDirectory()
                    + Path.DirectorySeparatorChar + "shared" + Path.DirectorySeparatorChar
                    + BASE_FILENAME_INTL + "-" + originCountry + "-" + destinationCountry + ".txt";
        }

        /// <summary>
        /// Works in reverse of buildFilename. Element 1 of the split must equal a base name,
        /// ignoring case, and element 0 becomes the account number. For the international name,
        /// elements 2 and 3 give the origin and destination. Any other path returns null.
        /// </summary>
        public static com.priravik.rate.dao.file.FilenameParameters getParametersFromPath(String path)
        {
            FilenameParameters parameters = null;
            String[] split = FileDataHelper.splitPathAndFilename(path);

            if (split.Length > 1 && split[1].Equals(BASE_FILENAME_DOM, StringComparison.OrdinalIgnoreCase))
            {
                parameters = new com.priravik.rate.dao.file.FilenameParameters();
                parameters.setAccountNumber(split[0]);
                parameters.setOriginCountryCode("US");
                parameters.setDestinationCountryCode("US");
            }
            else if (split.Length > 3 && split[1].Equals(BASE_FILENAME_INTL, StringComparison.OrdinalIgnoreCase))
            {
                parameters = new com.priravik.rate.dao.file.FilenameParameters();
                parameters.setAccountNumber(split[0]);
                parameters.setOriginCountryCode(split[2]);
                parameters.setDestinationCountryCode(split[3]);
            }

            return parameters;
        }
	}
}
