/*
 * Opens a table file for a meter and hands it to
 * com.priravik.rate.express.dao.dll.PostalCodeDataAccess, whose load builds the returned object.
 * The path joins the helper's data directory, the meter number and the object name with "/". For
 * example, "/data", "12345" and "postal.tbl" give "/data/12345/postal.tbl".
 */
using System;
using System.IO;
using com.priravik.rate.express.dao;
using com.priravik.rate.ground.dao;

namespace com.priravik.rate.express.dao.dll.file {
	public class PostalCodeDataAccess : com.priravik.rate.express.dao.DataAccessInterface {
		
		private com.priravik.rate.ground.dao.DataAccessHelper dah = null;
		
		public PostalCodeDataAccess(com.priravik.rate.ground.dao.DataAccessHelper dah) {
			this.dah = dah;
		}
		
		virtual public System.Object load(System.String meterNumber, System.String accountNumber, System.String objectName) {
			System.String loadFileString = new System.Text.StringBuilder().Append(dah.getDataDirectory()).Append("/").Append(meterNumber).Append("/").Append(objectName).ToString();
			java.io.BufferedReader loadFile = null;
			try {
				loadFile = new java.io.BufferedReader(new java.io.FileReader(loadFileString));
			}
			catch (java.io.FileNotFoundException e) {
				// A missing file becomes RatingException code 502, which keeps the original
				// exception as its cause. The account number is used only in this message.
				throw new com.priravik.rate.RatingException(502, new System.Text.StringBuilder().Append(" Unable to load ").Append(objectName).Append(" for meterNbr: ").Append(meterNumber).Append(" acct: ").Append(accountNumber).ToString(), e);
			}
			// The open reader passes to the parser; this method does not close it.
			return new com.priravik.rate.express.dao.dll.PostalCodeDataAccess(dah).load(loadFile);
		}
	}
}
