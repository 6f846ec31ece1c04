/*
 * Opens a rate scale table that sits under the data directory, in a subfolder named by the meter
 * number, and hands the open reader to the dll-namespace IntraCountryRateScaleDataAccess for
 * parsing. The account number appears only in the error text. For meter "123" and objectName
 * "zone", the path becomes dataDir/123/zone.tbl, and ".tbl" is added only when it is absent. A
 * missing file or folder surfaces as RatingException 502, because .NET's file-not-found and
 * directory-not-found exceptions both derive from IOException.
 */
using System;
using com.priravik.rate.express.Entities;
using com.priravik.rate.ground.dao;
using DataAccessInterface = com.priravik.rate.express.dao.DataAccessInterface;

namespace com.priravik.rate.express.dao.dll.file {
	
	public class IntraCountryRateScaleDataAccess : DataAccessInterface {
	
		private com.priravik.rate.ground.dao.DataAccessHelper dah;
		
		public IntraCountryRateScaleDataAccess(com.priravik.rate.ground.dao.DataAccessHelper dah) {
			this.dah = null;
			this.dah = dah;
		}
		public virtual object load(String meterNumber, String accountNumber, String objectName) {
			if (!objectName.EndsWith(".tbl", StringComparison.Ordinal))
				objectName = objectName + ".tbl";

			String path = dah.getDataDirectory() + "/" + meterNumber + "/" + objectName;

			System.IO.StreamReader bufferedReader = null;
			try {
				bufferedReader = new System.IO.StreamReader(path);
			} catch (System.IO.IOException ex) {
				throw new RatingException(502, " Unable to load " + objectName + " for meterNbr: " + meterNumber + " acct: " + accountNumber, ex);
			}

			return new com.priravik.rate.express.dao.dll.IntraCountryRateScaleDataAccess(dah).load(bufferedReader);
		}
	} // end of IntraCountryRateScaleDataAccess
}
