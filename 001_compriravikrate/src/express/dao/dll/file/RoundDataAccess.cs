/*
 * Opens the round-down file with a .NET StreamReader for the dll-level RoundDataAccess to parse.
 * Unlike the band-postal loader, the path leaves out the meter number, and a file that does not
 * exist yields null instead of an error.
 */
using System;
using System.IO;
namespace com.priravik.rate.express.dao.dll.@file
{

	using BufferedReader = java.io.BufferedReader;
	using File = java.io.File;
	using FileNotFoundException = java.io.FileNotFoundException;
	using FileReader = java.io.FileReader;
	using IOException = java.io.IOException;
	using RatingException = com.priravik.rate.RatingException;
	using DataAccessHelper = com.priravik.rate.ground.dao.DataAccessHelper;
	using dll = com.priravik.rate.express.dao.dll;

	/// <summary> Data access for Round Down terminal data (Round).
	/// </summary>
	[com.ms.vjsharp.cor.JavaInterfaces("1;com/priravik/rate/express/dao/DataAccessInterface;")]
	public class RoundDataAccess:DataAccessInterface
	{
		private com.priravik.rate.ground.dao.DataAccessHelper dah = null;

		public RoundDataAccess(com.priravik.rate.ground.dao.DataAccessHelper dah)
		{
			this.dah = dah;
		}
		
		/* 
		 * This is the only public accessor method.
		 * 
		 */
		public virtual System.Object load(System.String meterNumber, System.String accountNumber, System.String objectName)
		{
			System.String fileName;
			System.IO.StreamReader br = null;
			
				// The path is only the data directory plus the object name, so all meters read the
				// same file for a given object name.
				fileName = dah.getDataDirectory() + "/" + objectName;
				   
			    try
				{
			    File dataFile = new File(fileName);
			    // The existence check runs first, so a missing file returns null and raises no
			    // 502. Only an IOException while opening becomes a RatingException.
			    if (!dataFile.exists()) 
				{
					return null;
				}
				br = new System.IO.StreamReader(fileName);
			}
			catch (System.IO.IOException fnfe)
			{
				throw new RatingException(502, " Unable to load " + objectName + " for meterNbr: " + meterNumber + " acct: " + accountNumber, fnfe);
			}
			return new dll.RoundDataAccess(dah).load(br);
		}
	}
}
