/*
 * Opens the province service file at dataDirectory/meterNumber/objectName and passes the reader to
 * the dll RSProvinceServiceDataAccess to parse.
 */
using System;
using System.IO;
using com.priravik.rate.express.dao;
using com.priravik.rate.ground.dao;
namespace com.priravik.rate.express.dao.dll.file
{
	public class RSProvinceServiceDataAccess:DataAccessInterface
	{
		private DataAccessHelper dah = null;
		
		public RSProvinceServiceDataAccess(DataAccessHelper dah)
		{
			this.dah = dah;
		}
		
		public virtual System.Object load(System.String meterNumber, System.String accountNumber, System.String objectName)
		{
			String filename = dah.getDataDirectory() + "/" + meterNumber + "/" + objectName;
			java.io.BufferedReader reader = null;
			try
			{
				// With no existence check, a missing file raises RatingException 502 instead of
				// returning null; the account number only appears in that message.
				reader = new java.io.BufferedReader(new java.io.FileReader(filename));
			}
			catch (java.io.FileNotFoundException e)
			{
				throw new RatingException(502, " Unable to load " + objectName + " for meterNbr: " + meterNumber + " acct: " + accountNumber, e);
			}
			object varOut = new com.priravik.rate.express.dao.dll.RSProvinceServiceDataAccess(dah).load(reader);
			return varOut;
		}
	}
}
