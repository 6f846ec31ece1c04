using System;
using com.priravik.rate.express.Entities;
using com.priravik.rate.service;
using com.ms.vjsharp.lang;

namespace com.priravik.rate.express.dao.dll {
	
	/// <summary>
	/// Holds no state: the helper given to the constructor is not kept.
	/// </summary>
	public class RSLocationIdService_dtlDataAccess {
		private static int MAX_NUMBER_OF_FIELDS;
		
		public RSLocationIdService_dtlDataAccess(DataAccessHelper helper) {}
		public override String ToString() { return ObjectImpl.jloToString(this); }

		public static RSLocationIdService_dtl dllImport(string line)
		{
			throw new com.priravik.rate.RatingException(999, "RSLocationIdService_dtlDataAccess.dllImport() unimplemented.");
		}
	} // end of RSLocationIdService_dtlDataAccess
}
