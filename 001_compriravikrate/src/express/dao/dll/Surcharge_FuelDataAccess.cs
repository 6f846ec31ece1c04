/*
 * Builds a Surcharge_Fuel from one text record by having RecordFields.fill map the record's values
 * onto the field names listed in FIELDS, in that order.
 */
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
		
		private com.priravik.rate.service.DataAccessHelper helper;
		
		private static int MAX_NUMBER_OF_FIELDS;
		
		/// <summary>
		/// Keeps the helper that is passed in; the static dllImport does not read it.
		/// </summary>
		public Surcharge_FuelDataAccess(com.priravik.rate.service.DataAccessHelper helper)
		{
			this.helper = null;
			this.helper = helper;
		}

		/// <summary>Record layout: the Surcharge_Fuel fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"SurchargeCode", "ProductCode", "SurchargeAmount", "DiscountWaiverPercent", "BilledWeight"
		};

		/// <summary>
		/// Static, so no instance is needed to use it; the cast throws if fill returns anything
		/// other than a Surcharge_Fuel.
		/// </summary>
		public static Surcharge_Fuel dllImport(string line)
		{
			return (Surcharge_Fuel)RecordFields.fill(new Surcharge_Fuel(), line, FIELDS);
		}
	}
}
