/*
 * Parses a postal service table from a text stream. The stream holds one header record, optionally
 * preceded by a line starting with "default", then one detail record per remaining line. The
 * header becomes the PostalServiceTable through dllImport. Each detail line is parsed by
 * PostalServiceTable_dtlDataAccess and attached with an index that counts up from 0 in file order.
 */
using System;
using System.IO;

namespace com.priravik.rate.express.dao.dll
{
    public partial class PostalServiceTableDataAccess
    {
        private static int MAX_NUMBER_OF_FIELDS;

        public PostalServiceTableDataAccess(com.priravik.rate.service.DataAccessHelper helper)
        {
        }

        public com.priravik.rate.express.Entities.PostalServiceTable load(StreamReader r)
        {
            com.priravik.rate.express.Entities.PostalServiceTable outTable = null;
            String line;
            int counter;
            try
            {
                // The stream must hold at least one line; with none, line is null and StartsWith
                // throws NullReferenceException.
                line = r.ReadLine();
                if (line.StartsWith("default"))
                    line = r.ReadLine();

                outTable = dllImport(line);

                counter = 0;
                while (!r.EndOfStream)
                {
                    line = r.ReadLine();
                    if (line == null)
                        break;

                    com.priravik.rate.express.Entities.PostalServiceTable_dtl outRecord =
                        com.priravik.rate.express.dao.dll.PostalServiceTable_dtlDataAccess.dllImport(line);

                    outTable.setDetailRecord(counter++, outRecord);
                }
            }
            catch (IOException e)
            {
                // Read errors surface as RatingException code 999, carrying the IOException
                // message.
                throw new com.priravik.rate.RatingException(999, e.Message);
            }

            // Close failures are swallowed, so a table that parsed successfully is still returned.
            try
            {
                r.Close();
            }
            catch (IOException)
            {
            }

            return outTable;
        }

        /// <summary>Record layout (header record): four fields, start date, end date and account at the positions implement.ExpressFile reads the dates from (4 and 5), then the rest; `~`-separated, empty names are fields this entity does not keep.</summary>
		private static readonly string[] FIELDS = {
			"", "", "", "", "StartDate", "EndDate", "AccountNumber"
		};

		public static com.priravik.rate.express.Entities.PostalServiceTable dllImport(string line)
		{
			return (com.priravik.rate.express.Entities.PostalServiceTable)RecordFields.fill(new com.priravik.rate.express.Entities.PostalServiceTable(), line, FIELDS);
		}
    }
}
