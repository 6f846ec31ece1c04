/*
 * Opens the surcharge file for a meter and hands the reader to the dll-level SurchargeDataAccess
 * parser. The path is dataDirectory/meterNumber/objectName, joined with '/'. A missing file
 * becomes RatingException 502, with a message naming the object, meter and account. Object names
 * that start with "surcc3po" in any case set the cc3po flag passed to the parser.
 */
using System;
using System.IO;
using DataAccessInterface = com.priravik.rate.express.dao.DataAccessInterface;

namespace com.priravik.rate.express.dao.dll.file
{
	public class SurchargeDataAccess : DataAccessInterface
	{
		private com.priravik.rate.ground.dao.DataAccessHelper dah = null;

		public SurchargeDataAccess(com.priravik.rate.ground.dao.DataAccessHelper dah)
		{
			this.dah = dah;
		}

		/// <exception cref="com.priravik.rate.RatingException"></exception>
		public virtual System.Object load(System.String meterNumber, System.String accountNumber, System.String objectName)
		{
			bool cc3po = false;
			// Lower-casing makes the prefix test case-insensitive: "SURCC3PO_A" sets cc3po,
			// "sur_a" does not; a null name leaves it false.
			if (objectName != null && objectName.ToLower().StartsWith("surcc3po", System.StringComparison.Ordinal))
			{
				cc3po = true;
			}
			// Separators here are a hard-coded '/', not the platform separator.
			System.String filePath = new System.Text.StringBuilder(dah.getDataDirectory()).Append("/").Append(meterNumber).Append("/").Append(objectName).ToString();
			java.io.BufferedReader br = null;
			try
			{
				br = new java.io.BufferedReader(new java.io.FileReader(filePath));
			}
			catch (java.io.FileNotFoundException fnfe)
			{
				throw new com.priravik.rate.RatingException(502, new System.Text.StringBuilder(" Unable to load ").Append(objectName).Append(" for meterNbr: ").Append(meterNumber).Append(" acct: ").Append(accountNumber).ToString(), fnfe);
			}
			// A separate parser instance is created on each call, sharing this object's helper.
			return new com.priravik.rate.express.dao.dll.SurchargeDataAccess(dah).load(br, cc3po);
		}
	}
}
