/*
 * Finds one ground service level record by its code in the whole table that getAllServiceLevelInfo
 * returns, and tells whether a data file path names this table.
 */
using ServiceLevelInfo = com.priravik.rate.ground.Entities.ServiceLevelInfo;

namespace com.priravik.rate.dao.file
{
	/// <summary>
	/// Ground service level information from shared/service_level_info.txt, keyed by the service
	/// level code (origin country, destination country, service and variation).
	/// </summary>
	public partial class GroundServiceLevelInfoRepository : com.priravik.rate.dao.GroundServiceLevelInfoRepository
	{
		private const string BASE_FILENAME = "service_level_info";
		private FileDataAccessConnection dataAccessConnection;

		public GroundServiceLevelInfoRepository(FileDataAccessConnection dataAccessConnection)
		{
			this.dataAccessConnection = dataAccessConnection;
		}

		/// <summary>
		/// Gives null when the table could not be had or holds no record under the code, which must
		/// match the stored key exactly.
		/// </summary>
		public virtual ServiceLevelInfo getServiceLevelInfo(string sliCode)
		{
			java.util.Hashtable all = getAllServiceLevelInfo();
			return all == null ? null : all.get(sliCode) as ServiceLevelInfo;
		}

		public static FilenameParameters getParametersFromPath(string path)
		{
			FilenameParameters filenameParameters = null;
			string[] strs = FileDataHelper.splitPathAndFilename(path);
			// Only a path whose second part equals the base name, ignoring case, yields
			// parameters, with the first part taken as the account number; any other path gives
			// null.
			if (strs != null && strs.Length > 1 && strs[1].Equals(BASE_FILENAME, System.StringComparison.OrdinalIgnoreCase))
			{
				filenameParameters = new FilenameParameters();
				filenameParameters.setAccountNumber(strs[0]);
			}
			return filenameParameters;
		}
	}
}
