/*
 * Opens the earned discount file at dataDirectory/meterNumber/objectName and passes the reader to
 * the dll EarnedDiscountDataAccess for parsing. It behaves like the file EarnedDiscountDataAccess,
 * returning the parsed object through a local.
 */
using System;
using System.IO;
using com.priravik.rate.express.dao;
using com.priravik.rate.ground.dao;
namespace com.priravik.rate.express.dao.dll.file
{
	public class EarnedDiscountDataAccessold:DataAccessInterface
	{
		private DataAccessHelper dah = null;

		public EarnedDiscountDataAccessold(DataAccessHelper dah)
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
				// A missing file yields null rather than an error; an open failure after this
				// check raises RatingException 502 naming the meter and account.
				if (!file.exists())
					return null;
				reader = new java.io.BufferedReader(new java.io.FileReader(filename));
			}
			catch (java.io.FileNotFoundException e)
			{
				throw new RatingException(502, " Unable to load " + objectName + " for meterNbr: " + meterNumber + " acct: " + accountNumber, e);
			}
			object varOut = new com.priravik.rate.express.dao.dll.EarnedDiscountDataAccess(dah).load(reader);
			return varOut;
		}
	}
}
