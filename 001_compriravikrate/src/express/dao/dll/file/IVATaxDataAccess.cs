namespace com.priravik.rate.express.dao.dll.@file
{
	
	using DataAccessInterface = com.priravik.rate.express.dao.DataAccessInterface;
	using DataAccessHelper = com.priravik.rate.ground.dao.DataAccessHelper;
	using RatingException = com.priravik.rate.RatingException;
	
    public class IVATaxDataAccess:DataAccessInterface
	{
		private DataAccessHelper dah = null;
		
		public IVATaxDataAccess(DataAccessHelper dah)
		{
			this.dah = dah;
		}


        /// <summary>
        /// Builds the path as data directory, then meter number, then object name, each joined by
        /// "/". A missing file becomes a RatingException with code 502 that names the object, meter
        /// and account.
        /// </summary>
        public virtual object load(string meterNumber, string accountNumber, string objectName)
		{
			string filePathName = dah.getDataDirectory() + "/" + meterNumber + "/" + objectName;
			java.io.BufferedReader reader = null;
			try
			{
				reader = new java.io.BufferedReader(new java.io.FileReader(filePathName));
			}
			catch (java.io.FileNotFoundException ex)
			{
				throw new com.priravik.rate.RatingException(502, " Unable to load " + objectName + " for meterNbr: " + meterNumber + " acct: " + accountNumber, ex);
			}
			// Parsing is handed to the class of the same name in the parent namespace; this
			// wrapper only opens the file for it.
			return (new com.priravik.rate.express.dao.dll.IVATaxDataAccess(dah)).load(reader);
		}
	}
}
