/*
 * Turns one record line into a CountryIndex_dtl. It passes a new instance, the line and the FIELDS
 * name list to RecordFields.fill, then casts what fill returns. Each name's position in FIELDS
 * decides which property receives which value, so reordering, inserting or dropping a name shifts
 * every later value onto the wrong property.
 */
using com.priravik.rate.service;
using com.priravik.rate.express.dao.dll;
using com.priravik.rate.express.Entities;
using com.priravik.rate.util;

namespace com.priravik.rate.express.dao.dll {
	public class CountryIndex_dtlDataAccess {
		
		private com.priravik.rate.service.DataAccessHelper helper = null;
		private static int MAX_NUMBER_OF_FIELDS ;
		
		public CountryIndex_dtlDataAccess(com.priravik.rate.service.DataAccessHelper helper) {
			this.helper = helper;
		}

		/// <summary>Record layout: the CountryIndex_dtl fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"CountryCode", "IpRatescale", "CpkRatescale", "OlRatescale", "IesRatescale", "IpfsRatescale",
			"FilRatescale", "FipRatescale", "FiRatescale", "_10kgBox", "_25kgBox", "HvywtDiscFlag",
			"DocDiscFalg", "IeRatescale", "IefAtaRatescale", "IefDtaRatescale", "IefAtdRatescale",
			"IefDtdRatescale", "IpfAtaRatescale", "IpfDtaRatescale", "IpfAtdRatescale", "IpfDtdRatescale"
		};

		public static CountryIndex_dtl dllImport(string line)
		{
			return (CountryIndex_dtl)RecordFields.fill(new CountryIndex_dtl(), line, FIELDS);
		}
	}
}
