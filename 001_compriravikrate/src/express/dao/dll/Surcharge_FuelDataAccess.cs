using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using java.io;
using java.lang;
using java.util;
using com.priravik.rate.express.Entities;
using com.priravik.rate.service;

namespace com.priravik.rate.express.dao.dll
{
	public class Surcharge_FuelDataAccess
	{
		
		/// <summary>
		/// Assigned only in the constructor.
		/// </summary>
		private com.priravik.rate.service.DataAccessHelper helper;
		
		private static int MAX_NUMBER_OF_FIELDS;
		
		public Surcharge_FuelDataAccess(com.priravik.rate.service.DataAccessHelper helper)
		{
			this.helper = null;
			this.helper = helper;
		}

		public static Surcharge_Fuel dllImport(string line)
		{
			throw new com.priravik.rate.RatingException(999, "Surcharge_FuelDataAccess.dllImport() unimplemented.");
		}
	}
}
