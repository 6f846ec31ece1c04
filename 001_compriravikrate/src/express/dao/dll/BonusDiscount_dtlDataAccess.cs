using System;
using java.util;
using java.io;
using java.sql;
using com.priravik.rate.service;

using com.priravik.rate.util;
using com.priravik.rate.express.Entities;
namespace com.priravik.rate.express.dao.dll
{
	
	/// <summary>
	/// Data-access object used to represent PriraVik Express WEB_RTE_API entities.
	/// 
	/// Class is NOT threadsafe.  It is intended to be instantiated for each request.
	/// </summary>
	public class BonusDiscount_dtlDataAccess : System.Object
	{
		private DataAccessHelper helper;
		public BonusDiscount_dtlDataAccess(DataAccessHelper helper)
		{
			this.helper = null;
			this.helper = helper;
		}

		public static BonusDiscount_dtl dllImport(string line)
		{
			throw new com.priravik.rate.RatingException(999, "BonusDiscount_dtlDataAccess.dllImport() unimplemented.");
		}
	}
}
