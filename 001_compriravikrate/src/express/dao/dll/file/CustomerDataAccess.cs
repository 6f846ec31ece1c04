/*
 * Opens a customer file stored under a meter-number folder of the helper's data directory. The
 * open reader goes to the parser in com.priravik.rate.express.dao.dll.CustomerDataAccess. A
 * failure to open the file becomes a RatingException with code 502.
 */
namespace com.priravik.rate.express.dao.dll.file
{
	using System;
	using RatingException = com.priravik.rate.RatingException;
	using DataAccessHelper = com.priravik.rate.ground.dao.DataAccessHelper;
	using BufferedReader = java.io.BufferedReader;
	using File = java.io.File;
	using FileNotFoundException = java.io.FileNotFoundException;
	using FileReader = java.io.FileReader;
	using StringBuffer = java.lang.StringBuffer;
	using CustEntity = com.priravik.rate.express.Entities.Customer;
	
	public class CustomerDataAccess : DataAccessInterface
	{
		private com.priravik.rate.ground.dao.DataAccessHelper dah = null;
		
		public CustomerDataAccess(DataAccessHelper dah)
		{
			this.dah = dah;
		}
		
		public virtual System.Object load(System.String meterNumber, System.String accountNumber, System.String objectName)
		{
			// The path is dataDirectory/meterNumber/objectName; for example, directory /data,
			// meter 123 and objectName Customer give /data/123/Customer. accountNumber is not part
			// of the path and appears only in the error message.
			System.String file = new StringBuffer().append(dah.getDataDirectory()).append("/").append(meterNumber).append("/").append(objectName).ToString();
			
            System.IO.StreamReader br = null;
            try
            {
                br = new System.IO.StreamReader(file);
            }
            catch (System.IO.IOException fnfe)
            {
                // FileNotFoundException and DirectoryNotFoundException both derive from
                // IOException, so a missing file or folder lands here. Exceptions outside
                // IOException, such as UnauthorizedAccessException, pass through unwrapped.
                throw new RatingException(502, new StringBuffer().append(" Unable to load ").append(objectName).append(" for meterNbr: ").append(meterNumber).append(" acct: ").append(accountNumber).ToString(), fnfe);
            }

            // The reader is handed over while still open, and this method does not close it.
            return new com.priravik.rate.express.dao.dll.CustomerDataAccess(dah).load(br);
		}
	}
}
