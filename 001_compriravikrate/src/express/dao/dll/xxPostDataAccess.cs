/*
 * Reads an xxPost header record and its detail lines from a text stream into a single xxPost
 * entity. The header is mapped by position through FIELDS and RecordFields.fill, and each later
 * line is parsed by xxPostal_dtlDataAccess and stored at the next detail index.
 */
namespace com.priravik.rate.express.dao.dll {
    using System;

    using com.priravik.rate.service;
    using com.priravik.rate.express.Entities;
    using java.io;
    public partial class xxPostDataAccess {
        private com.priravik.rate.service.DataAccessHelper helper;
        private static int MAX_NUMBER_OF_FIELDS;
        public xxPostDataAccess(com.priravik.rate.service.DataAccessHelper helper) {
            this.helper = null;
            this.helper = helper;
        }

        /// <summary>
        /// Example: lines "H", "D1" give a header parsed from "H" and D1 at index 0; with a leading
        /// "default" line, that line is skipped and the next one is the header. The reader is
        /// closed here after a successful read.
        /// </summary>
        public virtual com.priravik.rate.express.Entities.xxPost load(BufferedReader r) {
            com.priravik.rate.express.Entities.xxPost xxPostReturn = null;
            string @string = null;
            int lineCount = 0;
            com.priravik.rate.express.Entities.xxPostal_dtl data_dtl = null;
            try {
                @string = r.readLine();
                if (@string.StartsWith("default", StringComparison.Ordinal))
                    @string = r.readLine();
                // Here the header's first field is StartDate, so no leading columns are skipped.
                xxPostReturn = xxPostDataAccess.dllImport(@string);
                lineCount = 0;
                while (r.ready()) {
                    @string = r.readLine();
                    if ((@string == null))
                        break;
                    // Detail lines are parsed as xxPostal_dtl, a type named differently from the
                    // header xxPost.
                    data_dtl = xxPostal_dtlDataAccess.dllImport(@string);
                    xxPostReturn.setDetailRecord(lineCount, data_dtl);
                    lineCount++;
                }
            } catch (IOException e) {
                // Any I/O error is rethrown as RatingException code 999 with its message.
                throw(new RatingException(999, e.getMessage()));
            }
            try {
                // A close failure is ignored so the parsed entity is still returned.
                r.close();
            } catch (IOException) {
            }
            return xxPostReturn;
        }

        /// <summary>Record layout: the xxPost fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"StartDate", "EndDate", "AccountNumber", "CustomerPackingEnabled", "EnvelopEnabled", "PakEnabled",
			"Box10KgEnabled", "Box25KgEnabled"
		};

		public static xxPost dllImport(string line)
		{
			return (xxPost)RecordFields.fill(new xxPost(), line, FIELDS);
		}
    }
}
