/*
 * Turns one DLL export line into an MbgDiscount_dtl entity.
 */
using com.priravik.rate.service;

namespace com.priravik.rate.express.dao.dll
{
	public class MbgDiscount_dtlDataAccess
	{
		private DataAccessHelper helper = null;
		/// <summary>
		/// Keeps the given DataAccessHelper; dllImport is static and needs no instance.
		/// </summary>
		public MbgDiscount_dtlDataAccess(DataAccessHelper helper)
		{
			this.helper = helper;
		}

		/// <summary>Record layout: the MbgDiscount_dtl fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"DllServiceCode", "Country", "DiscountPercentMonday", "DiscountAmountMonday",
			"DiscountPercentTuesday", "DiscountAmountTuesday", "DiscountPercentWednesday",
			"DiscountAmountWednesday", "DiscountPercentThursday", "DiscountAmountThursday",
			"DiscountPercentFriday", "DiscountAmountFriday", "DiscountPercentSaturday",
			"DiscountAmountSaturday", "DiscountPercentSunday", "DiscountAmountSunday"
		};

		/// <summary>
		/// Creates an empty entity and lets RecordFields.fill set its fields from the line in
		/// FIELDS order, so each name's position in FIELDS decides which value it receives;
		/// reordering FIELDS remaps the columns.
		/// </summary>
		public static com.priravik.rate.express.Entities.MbgDiscount_dtl dllImport(string line)
		{
			return (com.priravik.rate.express.Entities.MbgDiscount_dtl)RecordFields.fill(new com.priravik.rate.express.Entities.MbgDiscount_dtl(), line, FIELDS);
		}
	}
}
