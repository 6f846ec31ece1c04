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

		/// <summary>Record layout: the BonusDiscount_dtl fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"DllServiceCode", "AlphaCode", "TypeCode", "MarketedProductCode", "Country", "KeyRangeBegin",
			"KeyRangeEnd", "SequenceNumber", "ExpirationDate", "StartDate", "EndDate", "DiscountPercent",
			"DiscountAmount"
		};

		public static BonusDiscount_dtl dllImport(string line)
		{
			return (BonusDiscount_dtl)RecordFields.fill(new BonusDiscount_dtl(), line, FIELDS);
		}
	}
}
