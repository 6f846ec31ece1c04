/*
 * Resolves a data file at dataDirectory/meterNumber/objectName and passes an open reader to the
 * parsing DasTableDataAccess in the dll namespace, returning whatever that loads.
 */
using System;
using com.priravik.rate.express.dao;
using com.priravik.rate.dao.file;
using com.priravik.rate.ground.dao;

namespace com.priravik.rate.express.dao.dll.file
{
	public class DasTableDataAccess : DataAccessInterface
	{
		private DataAccessHelper dah = null;

		public DasTableDataAccess(DataAccessHelper dah)
		{
			this.dah = dah;
		}

		public virtual System.Object load(System.String meterNumber, System.String accountNumber, System.String objectName)
		{
			System.String filename = dah.getDataDirectory() + "/" + meterNumber + "/" + objectName;
			java.io.BufferedReader fileIn = null;

			try
			{
                java.io.File theFile = new java.io.File(filename);
                // A missing file returns null instead of raising a RatingException, so callers
                // must treat null as absent data. Only an open failure after this check reaches
                // the 502 handler.
                if (!theFile.exists())
                    return null;

				fileIn = new java.io.BufferedReader(new java.io.FileReader(filename));
			}
			catch (java.io.FileNotFoundException fnfe)
			{
				throw new com.priravik.rate.RatingException(502, " Unable to load " + objectName + " for meterNbr: " + meterNumber + " acct: " + accountNumber, fnfe);
			}
			com.priravik.rate.express.dao.dll.DasTableDataAccess temp_DasTableDataAccess;
			temp_DasTableDataAccess = new com.priravik.rate.express.dao.dll.DasTableDataAccess(dah);
			return temp_DasTableDataAccess.load(fileIn);
		}
	}
}
