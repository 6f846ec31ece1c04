/*
 * Serves ground indexed list fuel records for the file data mode. getGroundIndexedListFuel pulls
 * every record for an operating company through getAllGroundIndexedListFuel. It then picks one
 * whose ship-date window and index-date window both cover the requested dates. buildFilename
 * places the source file in a shared subfolder of the data directory, and getParametersFromPath
 * recognizes that base name in a path.
 */
using System;
using com.priravik.rate.logging;
using com.priravik.rate.ground.Entities;
using com.priravik.rate;
using com.priravik.rate.dao;

namespace com.priravik.rate.dao.@file
{
	public partial class GroundIndexedListFuelRepository : com.priravik.rate.dao.GroundIndexedListFuelRepository
	{
		private FileDataAccessConnection dataAccessConnection = null;
		
		private static Logger logger = Logger.getLogger(typeof(GroundIndexedListFuelRepository).FullName);

		private const System.String BASE_FILENAME = "ground_indexed_list_fuel";

		public GroundIndexedListFuelRepository(FileDataAccessConnection _dataAccessConnection)
		{
			dataAccessConnection = _dataAccessConnection;
		}
		/// <summary>
		/// Returns null when the table is empty or no record matches. Bounds are inclusive, and
		/// dates are compared as ordinal strings, so every date must use the same fixed-width,
		/// largest-unit-first format. Hashtable order is unspecified, so when windows overlap,
		/// which match is returned is not defined.
		/// </summary>
		public virtual GroundIndexedListFuel getGroundIndexedListFuel(GroundOperatingCompany groundOperatingCompany, System.String shipDate, System.String indexDate)
		{
			GroundIndexedListFuel groundIndexedListFuel = null;
			
			java.util.Hashtable values = getAllGroundIndexedListFuel(groundOperatingCompany);
			if (values != null && !values.isEmpty())
			{
				java.util.Iterator iter = values.values().iterator();
				while (iter.hasNext())
				{
					System.Object val = iter.next();
					if (val != null && val is GroundIndexedListFuel)
					{
						GroundIndexedListFuel gfs = (GroundIndexedListFuel) val;
						if (System.String.CompareOrdinal(gfs.getStartDate(), shipDate) <= 0 && System.String.CompareOrdinal(gfs.getEndDate(), shipDate) >= 0 && System.String.CompareOrdinal(gfs.getIndexStartDate(), indexDate) <= 0 && System.String.CompareOrdinal(gfs.getIndexEndDate(), indexDate) >= 0)
						{
							groundIndexedListFuel = gfs;
							break;
						}
					}
				}
			}
			
			return groundIndexedListFuel;
		}

		private System.String buildFilename()
		{
            System.Text.StringBuilder s = new System.Text.StringBuilder();
			// Yields dataDirectory, then shared, then ground_indexed_list_fuel.txt, joined with
			// the platform's directory separator.
			s.Append(dataAccessConnection.getDataDirectory()).Append(System.IO.Path.DirectorySeparatorChar).Append("shared").Append(System.IO.Path.DirectorySeparatorChar).Append(BASE_FILENAME).Append(".txt");

			return s.ToString();
		}

        public static FilenameParameters getParametersFromPath(System.String path)
        {
            FilenameParameters param_Renamed = null;

            System.String[] tempStr = FileDataHelper.splitPathAndFilename(path);
            // The file-name part is matched case-insensitively. On a match the leading path part
            // becomes the account number; otherwise null is returned.
            if (tempStr.Length > 1 && String.Compare(tempStr[1], BASE_FILENAME, StringComparison.OrdinalIgnoreCase) == 0)
            {
                param_Renamed = new FilenameParameters();
                param_Renamed.setAccountNumber(tempStr[0]);
            }

            return param_Renamed;
        }
	}
}
