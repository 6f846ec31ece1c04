/*
 * Looks up one smartpost hub detail by hub id in the full table from getAllHubDetails, and
 * recognises a data file path naming that table.
 */
using HubDetail = com.priravik.rate.smartpost.Entities.HubDetail;

namespace com.priravik.rate.dao.file
{
	/// <summary>
	/// Smartpost hub details from shared/smartpost_master_hub.txt, keyed by hub id.
	/// </summary>
	public partial class SmartpostHubDetailRepository : com.priravik.rate.dao.SmartpostHubDetailRepository
	{
		private const string BASE_FILENAME = "smartpost_master_hub";
		private FileDataAccessConnection dataAccessConnection;

		public SmartpostHubDetailRepository(FileDataAccessConnection dataAccessConnection)
		{
			this.dataAccessConnection = dataAccessConnection;
		}

		public virtual HubDetail getHubDetail(int hubId)
		{
			java.util.Hashtable all = getAllHubDetails();
			// The hub id is turned to text for the key, so hub 12 is found under "12"; null if the
			// table or hub is absent.
			return all == null ? null : all.get(com.ms.vjsharp.lang.StringImpl.valueOf(hubId)) as HubDetail;
		}

		public static FilenameParameters getParametersFromPath(string path)
		{
			FilenameParameters filenameParameters = null;
			string[] strs = FileDataHelper.splitPathAndFilename(path);
			// Only a path whose second part matches the base name, ignoring case, yields
			// parameters, with the first part as the account.
			if (strs != null && strs.Length > 1 && strs[1].Equals(BASE_FILENAME, System.StringComparison.OrdinalIgnoreCase))
			{
				filenameParameters = new FilenameParameters();
				filenameParameters.setAccountNumber(strs[0]);
			}
			return filenameParameters;
		}
	}
}
