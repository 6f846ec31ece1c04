/*
 * Opens a location-id data file for one meter and hands the reader to the dll-package
 * LocationIdDataAccess, whose load(BufferedReader) produces the returned object. load builds the
 * path from the helper's data directory and turns a missing file into a RatingException. Each call
 * creates a fresh instance of that class with the same helper.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.priravik.rate.ground.dao;
namespace com.priravik.rate.express.dao.dll.file
{
	[JavaInterfaces("1;com/priravik/rate/express/dao/DataAccessInterface;")]
	public class LocationIdDataAccess : System.Object, com.priravik.rate.express.dao.DataAccessInterface
	{
		public LocationIdDataAccess(com.priravik.rate.ground.dao.DataAccessHelper dah)
		{
			this.dah = null;
			this.dah = dah;
		} // public LocationIdDataAccess(DataAccessHelper dah)

		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public  virtual System.Object load(System.String meterNumber, System.String accountNumber, System.String objectName)
		{
			// With data directory /d, meter 100 and object name loc.dat, the path is
			// /d/100/loc.dat. accountNumber is not part of the path and appears only in the error
			// message.
			System.String filename = new java.lang.StringBuffer().append(dah.getDataDirectory()).append("/").append(meterNumber).append("/").append(objectName).ToString();
			//create the buffer reader object
			java.io.BufferedReader input = null; 
			try
			{
				input = new java.io.BufferedReader(new java.io.FileReader(filename));
			}
			catch (java.io.FileNotFoundException e)
			{
				// Code 502 puts the object, meter and account in the message and keeps the
				// FileNotFoundException as the cause.
				throw new RatingException(502, new java.lang.StringBuffer().append(" Unable to load ").append(objectName).append(" for meterNbr: ").append(meterNumber).append(" acct: ").append(accountNumber).ToString(), e);
			}
			
			com.priravik.rate.express.dao.dll.LocationIdDataAccess locDAO = new com.priravik.rate.express.dao.dll.LocationIdDataAccess(this.dah);
			return locDAO.load(input);
		} // load
		
		
		private com.priravik.rate.ground.dao.DataAccessHelper dah;

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
