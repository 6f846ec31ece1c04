/*
 * Locates the single shared ground tax file under the data directory and recognises paths to it.
 */
using System;


namespace com.priravik.rate.dao.@file
{
	public partial class GroundTaxRepository:com.priravik.rate.dao.GroundTaxRepository
	{
		private FileDataAccessConnection dataAccessConnection;
		private static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(GroundTaxRepository)).getName());

		private const String BASE_FILENAME = "ground_tax";

		public GroundTaxRepository(FileDataAccessConnection _dataAccessConnection)
		{
			dataAccessConnection = null;
			dataAccessConnection = _dataAccessConnection;
			
		}


		// Convenience methods


		private String buildFilename() 
		{

			// The name takes no parameters, so each instance with the same data directory builds
			// the same path, for example <data dir>/shared/ground_tax.txt.
			return dataAccessConnection.getDataDirectory() + System.IO.Path.DirectorySeparatorChar + "shared" + System.IO.Path.DirectorySeparatorChar + BASE_FILENAME + ".txt";

		}

		public static FilenameParameters getParametersFromPath(String path) 
		{

			FilenameParameters filenameParameters = null;
			
			String[] pathAndFile = FileDataHelper.splitPathAndFilename(path);

			// Only the base name is checked, ignoring case. Element 0 is stored as the account
			// number, and any other path gives null.
			if (pathAndFile.Length > 1 && pathAndFile[1].Equals(BASE_FILENAME, StringComparison.OrdinalIgnoreCase))
			{
				filenameParameters = new FilenameParameters();
				filenameParameters.setAccountNumber(pathAndFile[0]);
			}
			
			return filenameParameters;
		}
	}
}
