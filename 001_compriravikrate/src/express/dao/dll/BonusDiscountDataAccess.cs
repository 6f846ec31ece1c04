/*
 * Turns a text stream into one BonusDiscount: the header record becomes the entity through
 * dllImport, and every later line becomes a BonusDiscount_dtl stored by position. Header fields
 * are mapped by the FIELDS name table through RecordFields.fill, while detail parsing is handed to
 * BonusDiscount_dtlDataAccess.
 */
namespace com.priravik.rate.express.dao.dll {
    using System;

    using java.io;
    using com.priravik.rate.logging;
    public partial class BonusDiscountDataAccess {
        private com.priravik.rate.service.DataAccessHelper helper;
        private static Logger logger = Logger.getLogger(java.lang.Class.FromType(typeof(BonusDiscountDataAccess)).getName());
        public BonusDiscountDataAccess(com.priravik.rate.service.DataAccessHelper helper) {
            this.helper = null;
            this.helper = helper;
        }

        /// <summary>
        /// Example: lines "default x", "H", "D1", "D2" give a header parsed from "H" with D1 stored
        /// at index 0 and D2 at index 1. The reader is closed here on the normal path, so callers
        /// hand it over and must not reuse it.
        /// </summary>
        public virtual com.priravik.rate.express.Entities.BonusDiscount load(BufferedReader r) {
            com.priravik.rate.express.Entities.BonusDiscount BonusDiscountReturn = null;
            string @string = null;
            int lineCount = 0;
            com.priravik.rate.express.Entities.BonusDiscount_dtl data_dtl = null;
            try {
                @string = r.readLine();
                if (@string.StartsWith("default", StringComparison.Ordinal))
                    @string = r.readLine();
                BonusDiscountReturn = BonusDiscountDataAccess.dllImport(@string);
                lineCount = 0;
                // Reading stops as soon as the reader reports it is not ready or readLine returns
                // null, whichever happens first.
                while (r.ready()) {
                    @string = r.readLine();
                    if ((@string == null))
                        break;
                    data_dtl = BonusDiscount_dtlDataAccess.dllImport(@string);
                    BonusDiscountReturn.setDetailRecord(lineCount, data_dtl);
                    lineCount++;
                }
            } catch (IOException e) {
                // Read failures surface as RatingException code 999 carrying only the I/O message.
                throw(new RatingException(999, e.getMessage()));
            }
            try {
                // A failure to close is swallowed, so a fully parsed result is still returned.
                r.close();
            } catch (IOException) {
            }
            return BonusDiscountReturn;
        }

        /// <summary>Record layout (header record): four fields, start date, end date and account at the positions implement.ExpressFile reads the dates from (4 and 5), then the rest; `~`-separated, empty names are fields this entity does not keep.</summary>
		private static readonly string[] FIELDS = {
			"BdDisabledFlag", "", "", "", "StartDate", "EndDate", "AccountNumber"
		};

		public static com.priravik.rate.express.Entities.BonusDiscount dllImport(string line)
		{
			return (com.priravik.rate.express.Entities.BonusDiscount)RecordFields.fill(new com.priravik.rate.express.Entities.BonusDiscount(), line, FIELDS);
		}
    }
}
