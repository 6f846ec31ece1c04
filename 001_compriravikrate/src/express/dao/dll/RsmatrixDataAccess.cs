using System;
using java.util;
using System.IO;
using com.ms.vjsharp.lang;
using com.priravik.rate.express.Entities;
using com.priravik.rate.service;
using com.priravik.rate.util;

namespace com.priravik.rate.express.dao.dll
{
    /// <summary> 
    /// This class is a Data Access Object (DAO) for 3 delimited file. 
    /// All enumeration is ordered predictably.
    /// </summary>
    public partial class RsmatrixDataAccess
    {
        private DataAccessHelper helper = null;
        /// Fields in .dll before row of "t1...,t2....,t3.....,t4....,t5.....,t6....,t7....,t8...,z1..."
        private static int MAX_NUMBER_OF_FIELDS;

        public RsmatrixDataAccess(DataAccessHelper helper)
        {
            this.helper = helper;
        }

        /// <exception cref="com.priravik.rate.RatingException"/>
        /// <roseuid>3FE40C000000</roseuid>
        public virtual com.priravik.rate.express.Entities.Rsmatrix load(java.io.BufferedReader r)
        {
            com.priravik.rate.express.Entities.Rsmatrix rsmatrix = null;
            String line;
            java.util.ArrayList detailLines;
            try
            {
                line = r.readLine();
                // A leading line that starts with "default" is skipped.
                if (StringImpl.startsWith(line, "default"))
                    line = r.readLine();
                rsmatrix = dllImport(line);
                detailLines = new java.util.ArrayList();
                // The header line is also kept as the first detail line, so the details handler
                // receives the header followed by every later line.
                detailLines.add(line);
                while (r.ready())
                {
                    line = r.readLine();
                    if (line == null)
                    {
                        break;
                    }
                    detailLines.add(line);
                }
                // All lines are handed over together, in file order, as one String array.
                SpecialTables.handleRsmatrixDetails(rsmatrix, (String[]) detailLines.toArray(new String[0]));
            }
            catch (java.io.IOException e)
            {
				// IO failures become RatingException code 999.
				throw new RatingException(999, e.getMessage());
            }
            try
            {
                // Errors while closing are ignored.
                r.close();
            }
			catch (java.io.IOException)
			{
			}
            return rsmatrix;
        }

        /// <summary>Record layout (header record): four fields, start date, end date and account at the positions implement.ExpressFile reads the dates from (4 and 5), then the rest; `~`-separated, empty names are fields this entity does not keep.</summary>
		private static readonly string[] FIELDS = {
			"ServiceFlags", "_200Unknown", "_050Unknown", "CurrencyCode", "StartDate", "EndDate",
			"AccountNumber", "GsaFlag", "ShipMinimum", "PurpleMinimum", "HwtFlag"
		};

		public static Rsmatrix dllImport(string line)
		{
			return (Rsmatrix)RecordFields.fill(new Rsmatrix(), line, FIELDS);
		}
    }
}
