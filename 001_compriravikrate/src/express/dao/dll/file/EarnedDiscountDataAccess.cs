/*
 * Opens the earned discount file under the data directory, in a folder named by the meter number,
 * and hands the reader to the dll EarnedDiscountDataAccess to parse. The account number only
 * appears in the error message.
 */
using System;
using System.IO;
using com.priravik.rate.express.dao;
using com.priravik.rate.ground.dao;
namespace com.priravik.rate.express.dao.dll.file
{
	public class EarnedDiscountDataAccess : DataAccessInterface
	{		
		private DataAccessHelper dah = null;
		
		public EarnedDiscountDataAccess(DataAccessHelper dah)
		{
			this.dah = dah;
		}
		
		public virtual System.Object load(System.String meterNumber, System.String accountNumber, System.String objectName)
		{
			String filename = dah.getDataDirectory() + "/" + meterNumber + "/" + objectName;
			java.io.BufferedReader reader = null;
			try
			{
				// check to see if the file exists
				java.io.File file = new java.io.File(filename);
				// Checking existence first turns a missing file into a null result; a failed open
				// after that becomes RatingException 502.
				if (!file.exists())
					return null;
				reader = new java.io.BufferedReader(new java.io.FileReader(filename));
			}
			catch (java.io.FileNotFoundException e)
			{
				throw new RatingException(502, " Unable to load " + objectName + " for meterNbr: " + meterNumber + " acct: " + accountNumber, e);
			}
			return new com.priravik.rate.express.dao.dll.EarnedDiscountDataAccess(dah).load(reader);
		}		
	}
}
