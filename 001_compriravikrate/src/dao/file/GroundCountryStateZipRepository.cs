/*
 * Resolves a postal code to its country/state/zip record. It scans every record for the country
 * and takes one whose from/to zip range contains the code. Bounds are compared as ordinal strings,
 * so the first containing range in the table's iteration order wins. Null is returned when no
 * range matches or the table is empty. buildFilename composes the shared data file path, and
 * getParametersFromPath recognises that base name in a path and pulls out its account part.
 */
using System;
using System.Collections;
using com.priravik.rate.ground.Entities;
using RatingException = com.priravik.rate.RatingException;
using CountryStateZip = com.priravik.rate.ground.Entities.CountryStateZip;
using Logger = com.priravik.rate.logging.Logger;

namespace com.priravik.rate.dao.file
{
	public partial class GroundCountryStateZipRepository : com.priravik.rate.dao.GroundCountryStateZipRepository
	{
		private const System.String BASE_FILENAME = "country_state_zip";
		private FileDataAccessConnection dataAccessConnection = null;
		private static Logger logger = Logger.getLogger(typeof(GroundCountryStateZipRepository).FullName);

		public GroundCountryStateZipRepository(FileDataAccessConnection dataAccessConnection)
		{
			this.dataAccessConnection = dataAccessConnection;
		}

		/// <exception cref="com.priravik.rate.RatingException"></exception>
		public virtual CountryStateZip getCountryStateZip(System.String countryCode, System.String postalCode)
		{
			CountryStateZip countryStateZip = null;
			java.util.Hashtable countryStateZips = ((java.util.Hashtable)getAllCountryStateZips(countryCode));
			if (countryStateZips != null && !countryStateZips.isEmpty())
			{
				java.util.Iterator it = countryStateZips.values().iterator();
				while (it.hasNext())
				{
					System.Object obj = (System.Object)it.next();
					if (obj != null && obj is CountryStateZip)
					{
						CountryStateZip temp = (CountryStateZip)obj;
						// Inclusive ordinal range test, not numeric: with from "10000" and to
						// "19999", the code "15" matches because "15" sorts after "10000" and
						// before "19999" character by character.
						if (System.String.CompareOrdinal(temp.getFromZip(), postalCode) <= 0 && System.String.CompareOrdinal(temp.getToZip(), postalCode) >= 0)
						{
							countryStateZip = temp;
							break;
						}
					}
				}
			}
			return countryStateZip;
		}

		private System.String buildFilename()
		{
			System.Text.StringBuilder strb = new System.Text.StringBuilder();
			// For data directory D on a '/' platform, this yields D/shared/country_state_zip.txt.
			strb.Append(dataAccessConnection.getDataDirectory()).Append(System.IO.Path.DirectorySeparatorChar).Append("shared").Append(System.IO.Path.DirectorySeparatorChar).Append(BASE_FILENAME).Append(".txt");
			return strb.ToString();
		}

		public static FilenameParameters getParametersFromPath(System.String path)
		{
			FilenameParameters filenameParameters = null;
			System.String[] strs = FileDataHelper.splitPathAndFilename(path);
			// The name is matched without regard to case. Null is returned when the path has no
			// second part or the name differs; otherwise the first part becomes the account
			// number.
			if (strs.Length > 1 && strs[1].Equals(BASE_FILENAME, System.StringComparison.OrdinalIgnoreCase))
			{
				filenameParameters = new FilenameParameters();
				filenameParameters.setAccountNumber(strs[0]);
			}
			return filenameParameters;
		}
	}
}
