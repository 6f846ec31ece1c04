/*
 * Reads a country from a line-based reader. The first line is the header record, read through
 * dllImport and FIELDS, unless it starts with "default", in which case the next line is used
 * instead. Every later line becomes a detail record parsed by Country_dtlDataAccess. Read failures
 * are rethrown as RatingException, and the reader is closed before returning.
 */
using System;
using System.IO;
using com.priravik.rate.util;
using com.priravik.rate.ground.dao;
using com.priravik.rate.express.Entities;
using com.priravik.rate.service;
using com.ms.vjsharp;

namespace com.priravik.rate.express.dao.dll
{
    public partial class CountryDataAccess
    {
        private com.priravik.rate.service.DataAccessHelper helper = null;
        private static int MAX_NUMBER_OF_FIELDS;

        public CountryDataAccess(com.priravik.rate.service.DataAccessHelper helper)
        {
            this.helper = helper;
        }

        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual Country load(java.io.BufferedReader r)
        {
            Country country = null;
            string line;
            int i;
            Country_dtl country_dtl;
            try
            {
                line = r.readLine();
                // Only one leading "default" line is skipped; a second one would be parsed as the
                // header.
                if (line.StartsWith("default"))
                    line = r.readLine();
                country = dllImport(line);
                i = 0;
                while (r.ready())
                {
                    line = r.readLine();
                    if (line == null)
                    {
                        break;
                    }
                    else
                    {
                        country_dtl = Country_dtlDataAccess.dllImport(line);
                        // Each detail line goes into the next slot of the country created from the
                        // header.
                        country.setDetailRecord(i++, country_dtl);
                    }
                }
            }
            catch (java.io.IOException e)
            {
                // Wraps any read error in RatingException code 999 with the I/O message. The close
                // attempt below is then skipped.
                throw new RatingException(999, e.getMessage());
            }
            try
            {
                r.close();
            }
            catch (java.io.IOException)
            {
            }
            return country;
        }

        /// <summary>Record layout (header record): four fields, start date, end date and account at the positions implement.ExpressFile reads the dates from (4 and 5), then the rest; `~`-separated, empty names are fields this entity does not keep.</summary>
		private static readonly string[] FIELDS = {
			"RegionCode", "", "", "", "StartDate", "EndDate", "AccountNumber"
		};

		public static Country dllImport(string line)
		{
			// The cast holds because fill is handed a new Country to populate.
			return (Country)RecordFields.fill(new Country(), line, FIELDS);
		}
    }
}
