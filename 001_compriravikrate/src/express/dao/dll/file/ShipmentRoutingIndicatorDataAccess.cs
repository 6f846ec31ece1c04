/*
 * Loads the shipment routing indicator file for a meter: it builds the path from the data
 * directory, meter number and object name, opens a reader, and hands it to the dll
 * ShipmentRoutingIndicatorDataAccess, whose result is returned unchanged.
 */
using System;
using System.IO;
using com.priravik.rate.dao.@file;
using com.priravik.rate.express;
using com.priravik.rate.express.Entities;
using com.priravik.rate.express.dao;
using com.priravik.rate.express.dao.dll;
using com.priravik.rate.express.dao.dll.file;
using com.priravik.rate.ground.Entities;
using com.priravik.rate.ground.dao;
using com.priravik.rate.logging;
using java.sql;
namespace com.priravik.rate.express.dao.dll.file
{
	/// <summary> <code>ShipmentRoutingIndicatorDataAccess<code> implementing
	/// load for the shipment routing indicator rating file.
	/// 
	/// </summary>
	
	public class ShipmentRoutingIndicatorDataAccess:com.priravik.rate.express.dao.DataAccessInterface
	{
		private DataAccessHelper dah = null;
		
		public ShipmentRoutingIndicatorDataAccess(DataAccessHelper dah)
		{
			this.dah = dah;
		}
		
		public virtual System.Object load(System.String meterNumber, System.String accountNumber, System.String objectName)
		{
			// With data directory dir, meter m and object o the path is dir/m/o, always joined
			// with forward slashes.
			String filename = dah.getDataDirectory() + "/" + meterNumber + "/" + objectName;
			
			java.io.BufferedReader reader = null;
			try
			{
				reader = new java.io.BufferedReader(new java.io.FileReader(filename));
			}
			catch (java.io.FileNotFoundException e)
			{
				// A missing file is not checked for beforehand, so it ends up here as
				// RatingException 502; the account number appears only in this message.
				throw new RatingException(502, " Unable to load " + objectName + " for meterNbr: " + meterNumber + " acct: " + accountNumber, e);
			}
			object varOut = new com.priravik.rate.express.dao.dll.ShipmentRoutingIndicatorDataAccess(dah).load(reader);
			return varOut;
		}
	}
}
