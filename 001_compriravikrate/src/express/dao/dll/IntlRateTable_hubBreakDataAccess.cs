/*
 * Parses one `~`-separated hub break record into an IntlRateTable_hubBreak. RecordFields.fill gets
 * the line and FIELDS, which pairs each position with a property name.
 */
using System;

namespace com.priravik.rate.express.dao.dll
{
    public class IntlRateTable_hubBreakDataAccess
    {

        private com.priravik.rate.service.DataAccessHelper helper = null;
        private static int MAX_NUMBER_OF_FIELDS = 6;

        public IntlRateTable_hubBreakDataAccess(com.priravik.rate.service.DataAccessHelper helper)
        {
            this.helper = helper;
        }

        // clone method
        public virtual Object MemberwiseClone()
        {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        } // end clone

        // toString method
        public override String ToString()
        {
            return (this).GetType().FullName + "@" + Convert.ToString((this).GetHashCode(), 16);
        } // end toString



        /// <summary>Record layout: HUB, then the IntlRateTable_hubBreak fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"", "DollDisc", "PercentDisc", "DollReb", "PctReb"
		};

		/// <summary>
		/// Static, so it needs no instance. Position 0 holds the hub and maps to the empty name.
		/// Positions 1 to 4 fill DollDisc, PercentDisc, DollReb and PctReb in that order, so a
		/// reordered record puts amounts in the wrong properties.
		/// </summary>
		public static com.priravik.rate.express.Entities.IntlRateTable_hubBreak dllImport(string line)
		{
			return (com.priravik.rate.express.Entities.IntlRateTable_hubBreak)RecordFields.fill(new com.priravik.rate.express.Entities.IntlRateTable_hubBreak(), line, FIELDS);
		}
    }


} // end package dao.dll
