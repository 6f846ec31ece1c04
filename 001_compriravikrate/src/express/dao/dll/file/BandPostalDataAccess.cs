/*
 * Opens the band-postal file for a meter and hands the reader to the dll-level
 * BandPostalDataAccess, which parses it. The path is the helper's data directory, then the meter
 * number, then the object name. A missing file becomes a RatingException.
 */
using System;
using System.IO;
namespace com.priravik.rate.express.dao.dll.@file
{

	using DataAccessHelper = com.priravik.rate.ground.dao.DataAccessHelper;

	using BufferedReader = java.io.BufferedReader;
	using FileNotFoundException = java.io.FileNotFoundException;
	using FileReader = java.io.FileReader;
	using IOException = java.io.IOException;
	using RatingException = com.priravik.rate.RatingException;
	using dll = com.priravik.rate.express.dao.dll;

	/// <summary> Data access for band-postal terminal data (BP).
	/// </summary>
	[com.ms.vjsharp.cor.JavaInterfaces("1;com/priravik/rate/express/dao/DataAccessInterface;")]
	public class BandPostalDataAccess:DataAccessInterface
	{
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public com.priravik.rate.ground.dao.DataAccessHelper dah = null;
		
		public BandPostalDataAccess(com.priravik.rate.ground.dao.DataAccessHelper dah)
		{
			this.dah = dah;
		}
		
		/* 
		 * This is the only public accessor method.
		 * 
		 */
		public virtual System.Object load(System.String meterNumber, System.String accountNumber, System.String objectName)
		{
			// For example, data directory /data, meter 123 and object BP give /data/123/BP.
			System.String filename = dah.getDataDirectory() + "/" + meterNumber + "/" + objectName;
			BufferedReader br = null;
			try
			{
				br = new BufferedReader(new FileReader(filename));
			}
			catch (FileNotFoundException fnfe)
			{
				// Only a missing file is caught here. Code 502 and the meter and account numbers
				// go into the message, with the original exception attached.
				throw new RatingException(502, " Unable to load " + objectName + " for meterNbr: " + meterNumber + " acct: " + accountNumber, fnfe);
			}
			return new dll.BandPostalDataAccess(dah).load(br);
		}
	}
}
