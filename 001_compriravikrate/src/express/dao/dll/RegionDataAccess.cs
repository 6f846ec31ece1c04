/*
 * Reads a Region from a text stream. A first line starting with "default" is skipped, the next
 * line becomes the region header, and each later line becomes a Region_dtl parsed by
 * Region_dtlDataAccess. I/O failures surface as RatingException, and the reader is closed after a
 * successful read.
 */
using System;
using System.IO;

using com.priravik.rate.express.Entities;
using com.priravik.rate.service;


namespace com.priravik.rate.express.dao.dll
{
    public partial class RegionDataAccess
    {

        private com.priravik.rate.service.DataAccessHelper helper;
        private static int MAX_NUMBER_OF_FIELDS;

        public RegionDataAccess(com.priravik.rate.service.DataAccessHelper helper)
        {
            this.helper = null;
            this.helper = helper;
        }

        public virtual Region load(StreamReader r)
        {
            Region region = null;
            String nextLine;
            int index = 0;
            try
            {
                nextLine = r.ReadLine();
                // On an empty stream ReadLine returns null, and StartsWith then throws a
                // NullReferenceException, which the IOException handler below does not catch.
                if (nextLine.StartsWith("default"))
                {
                    nextLine = r.ReadLine();
                }
                region = dllImport(nextLine);

                index = 0;
                while (!r.EndOfStream)
                {
                    nextLine = r.ReadLine();
                    if (nextLine == null)
                    {
                        break;
                    }
                    Region_dtl dtl = Region_dtlDataAccess.dllImport(nextLine);
                    // Details are stored in file order starting at index 0. For the lines
                    // "default", H, A, B, the header is H, A goes to index 0 and B to index 1.
                    region.setDetailRecord(index++, dtl);
                }
            }
            catch (IOException e)
            {
                throw new RatingException(999, e.Message);
            }
            try
            {
                r.Close();
            }
            catch (IOException e)
            { }
            return region;
        }


        /// <summary>Record layout (header record): four fields, start date, end date and account at the positions implement.ExpressFile reads the dates from (4 and 5), then the rest; `~`-separated, empty names are fields this entity does not keep.</summary>
		private static readonly string[] FIELDS = {
			"", "", "", "", "StartDate", "EndDate", "AccountNumber"
		};

		public static Region dllImport(string line)
		{
			return (Region)RecordFields.fill(new Region(), line, FIELDS);
		}
    }

}
