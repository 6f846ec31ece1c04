/*
 * Opens a per-meter file and passes the reader to
 * com.priravik.rate.express.dao.dll.xxPostDataAccess, whose load produces the returned object. The
 * path is the data directory, then the meter number, then the object name, joined by "/". For
 * example, "/d", "777" and "x.tbl" give "/d/777/x.tbl".
 */
using System;
using System.IO;
using com.priravik.rate.express.dao;
using com.priravik.rate.ground.dao;

namespace com.priravik.rate.express.dao.dll.file {
	public class xxPostDataAccess : com.priravik.rate.express.dao.DataAccessInterface {
		
		private com.priravik.rate.ground.dao.DataAccessHelper dah = null;
		
		public xxPostDataAccess(com.priravik.rate.ground.dao.DataAccessHelper dah) {
			this.dah = dah;
		}
		
		virtual public System.Object load(System.String meterNumber, System.String accountNumber, System.String objectName) {
			System.String loadFileString = new System.Text.StringBuilder().Append(dah.getDataDirectory()).Append("/").Append(meterNumber).Append("/").Append(objectName).ToString();
			java.io.BufferedReader loadFile = null;
			try {
				loadFile = new java.io.BufferedReader(new java.io.FileReader(loadFileString));
			}
			catch (java.io.FileNotFoundException e) {
				// Only FileNotFoundException is caught here. It is rethrown as RatingException
				// 502, and the account appears only in the message text.
				throw new com.priravik.rate.RatingException(502, new System.Text.StringBuilder().Append(" Unable to load ").Append(objectName).Append(" for meterNbr: ").Append(meterNumber).Append(" acct: ").Append(accountNumber).ToString(), e);
			}
			return new com.priravik.rate.express.dao.dll.xxPostDataAccess(dah).load(loadFile);
		}
	}
}
