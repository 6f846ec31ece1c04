/*
 * Parses a text stream into an RSProvinceService: one header record, optionally preceded by a
 * single "default" line, then detail lines, each turned into an RSProvinceService_dtl and stored
 * at the next index. Only the three named header fields in FIELDS end up on the entity.
 */
namespace com.priravik.rate.express.dao.dll {
    using System;

    using com.priravik.rate.service;
    using com.priravik.rate.express.Entities;
    using java.io;
    public partial class RSProvinceServiceDataAccess {
        private static int MAX_NUMBER_OF_FIELDS;
        /// <summary>
        /// The helper argument is accepted but not stored, so this loader depends only on the
        /// reader it is given.
        /// </summary>
        public RSProvinceServiceDataAccess(com.priravik.rate.service.DataAccessHelper helper) {
        }

        public virtual com.priravik.rate.express.Entities.RSProvinceService load(BufferedReader r) {
            com.priravik.rate.express.Entities.RSProvinceService RSProvinceServiceReturn = null;
            string @string = null;
            int lineCount = 0;
            com.priravik.rate.express.Entities.RSProvinceService_dtl data_dtl = null;
            try {
                @string = r.readLine();
                // Only one leading line starting with "default" is skipped; a second such line
                // would be parsed as the header.
                if (@string.StartsWith("default", StringComparison.Ordinal))
                    @string = r.readLine();
                RSProvinceServiceReturn = RSProvinceServiceDataAccess.dllImport(@string);
                lineCount = 0;
                while (r.ready()) {
                    @string = r.readLine();
                    if ((@string == null))
                        break;
                    data_dtl = RSProvinceService_dtlDataAccess.dllImport(@string);
                    // lineCount counts detail lines only, so the first detail after the header
                    // lands at index 0 and later ones follow in file order.
                    RSProvinceServiceReturn.setDetailRecord(lineCount, data_dtl);
                    lineCount++;
                }
            } catch (IOException e) {
                // I/O errors become RatingException code 999 with the underlying message.
                throw(new RatingException(999, e.getMessage()));
            }
            try {
                // Close errors are ignored so that a parsed result is not lost.
                r.close();
            } catch (IOException) {
            }
            return RSProvinceServiceReturn;
        }

        /// <summary>Record layout (header record): four fields, start date, end date and account at the positions implement.ExpressFile reads the dates from (4 and 5), then the rest; `~`-separated, empty names are fields this entity does not keep.</summary>
		private static readonly string[] FIELDS = {
			"", "", "", "", "StartDate", "EndDate", "AccountNumber"
		};

		public static RSProvinceService dllImport(string line)
		{
			return (RSProvinceService)RecordFields.fill(new RSProvinceService(), line, FIELDS);
		}
    }
}
