/*
 * Opens the table file named objectName under the meter's folder in the data directory and hands
 * the open reader to express.dao.dll.PostalServiceTableDataAccess, whose load(stream) result is
 * returned.
 */
using System;
using com.priravik.rate.ground.dao;

namespace com.priravik.rate.express.dao.dll.@file {
		
	public class PostalServiceTableDataAccess : express.dao.DataAccessInterface
	{
		
		private DataAccessHelper dah;
		
		public PostalServiceTableDataAccess(DataAccessHelper dah)
		{
			this.dah = dah;
		}
		
		public virtual object load(String meterNumber, String accountNumber, String objectName) 

// throws RatingException 
		{
			
			String baseFileName =  dah.getDataDirectory() + "/" + meterNumber + "/" + objectName;
			
			System.IO.StreamReader stream = null;
			
			try
			{    
				stream = new System.IO.StreamReader(baseFileName);
			}
			catch (System.IO.IOException fe)
			{
				// An IOException while opening the file becomes RatingException 502, naming the
				// table, meter and account.
				throw new RatingException(502, " Unable to load " + objectName + " for meterNbr: " + meterNumber + " acct: " + accountNumber, fe);
			}
			return new express.dao.dll.PostalServiceTableDataAccess(dah).load(stream);    
		}
	}
}
