/*
 * Maps one record line onto a new LacCurCntryLoc_dtl by handing the entity, the line and the
 * ordered FIELDS names to RecordFields.fill. Each instance keeps a DataAccessHelper, but dllImport
 * is static and needs no instance.
 */
using System;
using com.priravik.rate.express.Entities;
using com.priravik.rate.service;
using com.ms.vjsharp.lang;

namespace com.priravik.rate.express.dao.dll {
	
	public class LacCurCntryLoc_dtlDataAccess {
		
		private static int MAX_NUMBER_OF_FIELDS;
		private DataAccessHelper helper;
		
		public LacCurCntryLoc_dtlDataAccess(DataAccessHelper helper) {
			this.helper = null;
			this.helper = helper;
		}
		public override String ToString() { return ObjectImpl.jloToString(this); }

		/// <summary>Record layout: the LacCurCntryLoc_dtl fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"CurrencyType", "CountryCode"
		};

		public static LacCurCntryLoc_dtl dllImport(string line)
		{
			return (LacCurCntryLoc_dtl)RecordFields.fill(new LacCurCntryLoc_dtl(), line, FIELDS);
		}
	} // end of LacCurCntryLoc_dtlDataAccess
}
