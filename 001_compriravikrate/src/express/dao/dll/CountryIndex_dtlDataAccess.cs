using com.priravik.rate.service;
using com.priravik.rate.express.dao.dll;
using com.priravik.rate.express.Entities;
using com.priravik.rate.util;

namespace com.priravik.rate.express.dao.dll {
	/// <summary>
	/// Holds the helper passed in; the class keeps no other state.
	/// </summary>
	public class CountryIndex_dtlDataAccess {
		
		private com.priravik.rate.service.DataAccessHelper helper = null;
		/// <summary>
		/// Static, so any value assigned here is shared by every instance.
		/// </summary>
		private static int MAX_NUMBER_OF_FIELDS ;
		
		public CountryIndex_dtlDataAccess(com.priravik.rate.service.DataAccessHelper helper) {
			this.helper = helper;
		}

		public static CountryIndex_dtl dllImport(string line)
		{
			throw new com.priravik.rate.RatingException(999, "CountryIndex_dtlDataAccess.dllImport() unimplemented.");
		}
	}
}
