/*
 * Reads oversize exception rates, one file per account under the data directory, and recognises
 * paths to such files. getOversizeExceptions picks one entry from the table that
 * getAllOversizeExceptions returns for the account, keyed by the weight method of the requested
 * exception type. getParametersFromPath recovers the account number from a path, so a file can be
 * tied back to its account.
 */
using System;


namespace com.priravik.rate.dao.@file
{
	public partial class GroundOversizeExceptionsRepository:com.priravik.rate.dao.GroundOversizeExceptionsRepository
	{
		private FileDataAccessConnection dataAccessConnection;
		private static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(GroundOversizeExceptionsRepository)).getName());

		private const String BASE_FILENAME = "oversize_exceptions";

		public GroundOversizeExceptionsRepository(FileDataAccessConnection _dataAccessConnection)
		{
			dataAccessConnection = null;
			dataAccessConnection = _dataAccessConnection;
			
		}


		// Convenience methods
		/**
		 * Return the oversize exception rate for the passed in weight.
		 */
		public virtual com.priravik.rate.ground.Entities.OversizeExceptions getOversizeExceptions(String accountNumber, com.priravik.rate.ground.Entities.OversizeExceptionType oversizeExceptionType)
		{

			com.priravik.rate.ground.Entities.OversizeExceptions exceptionRate = null;

			java.util.Hashtable allExceptions = getAllOversizeExceptions(accountNumber);

			if (allExceptions != null && allExceptions.isEmpty() == false)
			{
				// The key is the type's weight method, not the type itself. A null or empty table,
				// a missing key or an entry of another type all give a null result.
				Object exceptionObj = allExceptions.get(oversizeExceptionType.getWeightMethod());
				if (exceptionObj != null && exceptionObj is com.priravik.rate.ground.Entities.OversizeExceptions)
					exceptionRate = (com.priravik.rate.ground.Entities.OversizeExceptions) exceptionObj;
			}

			return exceptionRate;
		}

		/// <summary>
		/// One file per account: &lt;data dir&gt;/&lt;account&gt;/oversize_exceptions.txt.
		/// </summary>
		private String buildFilename(String accountNumber) 
		{

			return dataAccessConnection.getDataDirectory() + System.IO.Path.DirectorySeparatorChar + accountNumber + System.IO.Path.DirectorySeparatorChar + BASE_FILENAME + ".txt";

		}

		public static FilenameParameters getParametersFromPath(String path) 
		{

			FilenameParameters filenameParameters = null;
			
			String[] pathAndFile = FileDataHelper.splitPathAndFilename(path);

			// Only two parts are needed, since this file name carries no lane codes. Element 0
			// becomes the account number, and element 1 must equal the base name, ignoring case.
			if (pathAndFile.Length > 1 && pathAndFile[1].Equals(BASE_FILENAME, StringComparison.OrdinalIgnoreCase))
			{
				filenameParameters = new FilenameParameters();
				filenameParameters.setAccountNumber(pathAndFile[0]);
			}
			
			return filenameParameters;
		}
	}
}
