/*
 * Turns one `~`-separated text line into an IntlRateTable_discountBreak by handing it to
 * RecordFields.fill with the field names in FIELDS.
 */
using com.priravik.rate.express.Entities;
using com.priravik.rate.service;
using com.priravik.rate;
using com.priravik.rate.logging;

namespace com.priravik.rate.express.dao.dll
{
	public class IntlRateTable_discountBreakDataAccess
	{
		private DataAccessHelper helper;
		private static int MAX_NUMBER_OF_FIELDS;
		
		public IntlRateTable_discountBreakDataAccess(DataAccessHelper helper)
		{
			this.helper = helper;
		}
		

		/// <summary>Record layout: the IntlRateTable_discountBreak fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"WgtMinimum", "DiscFlat", "DiscPct", "RebAmt", "RebPct", "ZonedMin"
		};

		/// <summary>
		/// Static, so parsing needs no instance or helper. The cast relies on fill returning the
		/// object it was given.
		/// </summary>
		public static IntlRateTable_discountBreak dllImport(string line)
		{
			return (IntlRateTable_discountBreak)RecordFields.fill(new IntlRateTable_discountBreak(), line, FIELDS);
		}
	}
}
