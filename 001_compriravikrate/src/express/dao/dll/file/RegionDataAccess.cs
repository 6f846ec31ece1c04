/*
 * Opens a file at dataDirectory/meterNumber/objectName and hands the reader to the region parser
 * in the parent dll namespace for loading. A failure to open the file becomes a RatingException
 * with code 502.
 */
using java.io;
using com.priravik.rate.express.dao;
using com.priravik.rate.express.dao.dll.@file;
using com.priravik.rate.ground.dao;
using com.priravik.rate.ground.Entities;
namespace com.priravik.rate.express.dao.dll.@file
{
	
	public class RegionDataAccess:DataAccessInterface
	{
		private com.priravik.rate.ground.dao.DataAccessHelper dah;

		public RegionDataAccess(com.priravik.rate.ground.dao.DataAccessHelper dah) : base()
		{
			InitBlock();
			this.dah = null;
			this.dah = dah;
		}

		public virtual System.Object load(System.String meterNumber, System.String accountNumber, System.String objectName)
		{
			System.String objectPath = dah.getDataDirectory() + "/" + meterNumber + "/" + objectName;
			System.IO.StreamReader stream = null;
			try
			{
				stream = new System.IO.StreamReader(objectPath);
			}
			catch (System.IO.IOException e)
			{
                com.priravik.rate.RatingException tmpException;
				System.IO.IOException fnfEx = e;
				// The account number appears only in this message; it plays no part in the path.
				tmpException = new com.priravik.rate.RatingException(502, " Unable to load " + objectName + " for meterNbr: " + meterNumber + " acct: " + accountNumber, fnfEx);
				throw tmpException;
			}
			// A new parser with the same helper is built on each call.
			com.priravik.rate.express.dao.dll.RegionDataAccess rda = new com.priravik.rate.express.dao.dll.RegionDataAccess(dah);
			return rda.load(stream);
		}

		private void  InitBlock()
		{
			dah = null;
		}
	}
}
