/*
 * Reads SmartPost oversize exceptions for one account from the file-backed data store, and maps
 * such file paths back to an account number. getOversizeExceptions takes the table of all
 * exceptions for the account, keyed by exception type, and picks the entry for the requested type.
 * buildFilename and getParametersFromPath are the two directions of one path layout: data
 * directory, then account number, then a fixed base name.
 */
namespace com.priravik.rate.dao.file
{
	using java.io;
	using java.util;
	using OversizeExceptionType = com.priravik.rate.ground.Entities.OversizeExceptionType;
	using com.priravik.rate.logging;
	using com.priravik.rate.smartpost.Entities;

	public partial class SmartpostOversizeExceptionsRepository : com.priravik.rate.dao.SmartpostOversizeExceptionsRepository
	{
		private FileDataAccessConnection dataAccessConnection = null;

		private static Logger logger = Logger.getLogger(java.lang.Class.FromType(typeof(SmartpostOversizeExceptionsRepository)).getName());

		private const string BASE_FILENAME = "smartpost_bal_ovr_exception";
		public SmartpostOversizeExceptionsRepository(FileDataAccessConnection _dataAccessConnection) : base()
		{
			dataAccessConnection = _dataAccessConnection;
		}

		public virtual OversizeExceptions getOversizeExceptions(string accountNumber, OversizeExceptionType oversizeExceptionType)
		{
			OversizeExceptions oversizeExceptions = null;
			Hashtable allOversizeExceptions = getAllOversizeExceptions(accountNumber);
			// A null or empty table, a missing key, or a value of another type all give null, so
			// callers must provide their own fallback.
			if (allOversizeExceptions != null && !allOversizeExceptions.isEmpty())
			{
				object o = allOversizeExceptions.get(oversizeExceptionType.getType());
				if (o != null && o is OversizeExceptions)
				{
					oversizeExceptions = (OversizeExceptions) o;
				}
			}
			return oversizeExceptions;
		}

		private string buildFilename(string accountNumber)
		{
			// Example: data directory D and account 123456789 give
			// D/123456789/smartpost_bal_ovr_exception.txt, joined with the platform separator.
			return dataAccessConnection.getDataDirectory() + File.separator + accountNumber + File.separator + BASE_FILENAME + ".txt";
		}

		public static FilenameParameters getParametersFromPath(string path)
		{
			FilenameParameters parameters = null;
			string[] pathParts = FileDataHelper.splitPathAndFilename(path);
			// pathParts[0] becomes the account number, and pathParts[1] must equal the base name
			// ignoring case; any other path returns null.
			if (pathParts.Length > 1 && string.Equals(pathParts[1], BASE_FILENAME, System.StringComparison.OrdinalIgnoreCase))
			{
				parameters = new FilenameParameters();
				parameters.setAccountNumber(pathParts[0]);
			}
			return parameters;
		}
	}

}
