using System;
using System.IO;

namespace com.priravik.rate.express.dao.dll
{


    public partial class StationDataAccess
    {

        private com.priravik.rate.service.DataAccessHelper helper = null;
        private static int MAX_NUMBER_OF_FIELDS = 6;

        public StationDataAccess(com.priravik.rate.service.DataAccessHelper helper)
        {
            this.helper = helper;
        }

        /// <summary>
        /// Reads one Station from r: an optional line starting with "default", then the key line,
        /// then one detail record per remaining line. Always closes r before returning.
        /// </summary>
        public virtual com.priravik.rate.express.Entities.Station load(java.io.BufferedReader r)
        {
            com.priravik.rate.express.Entities.Station element = null;
            String record;
            Int32 lineCounter;
            com.priravik.rate.express.Entities.Station_dtl detailRecord_Station_dtl;
            java.io.IOException Ex1;
            java.io.IOException Ex2;
            try
            {
                // First line is the key, we need it though, as the object is made up of both.
                record = r.readLine();
                // A leading "default" line is skipped, so the next line is parsed as the key
                // instead.
                if (record.StartsWith("default"))
                {
                    // If this is a default reac group, then advance to the next line.
                    record = r.readLine();
                }

                element = dllImport(record);

                lineCounter = 0;

                // Detail lines are numbered from 0 in file order, and the reader's state can stop
                // the loop before a null line does.
                while (r.ready())
                {
                    record = r.readLine();
                    if (record == null)
                    {
                        // Bad or empty file, so don't set and break loop
                        break; // BREAK HERE
                    }
                    detailRecord_Station_dtl = Station_dtlDataAccess.dllImport(record);
                    element.setDetailRecord(lineCounter++, detailRecord_Station_dtl);
                }
            }
            catch (java.io.IOException Ex)
            {
                Ex1 = Ex;
                // Any read failure becomes a RatingException with code 999 that carries the I/O
                // message.
                throw new com.priravik.rate.RatingException(999, Ex1.getMessage());
            }
            try
            {
                // The close runs only after a successful read. A failure while closing is caught
                // and not rethrown.
                if (r != null)
                {
                    r.close();
                }
            }
            catch (java.io.IOException Ex3)
            {
                Ex2 = Ex3;
            }
            return element;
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



        /// <summary>Record layout (header record): four fields, start date, end date and account at the positions implement.ExpressFile reads the dates from (4 and 5), then the rest; `~`-separated, empty names are fields this entity does not keep.</summary>
		private static readonly string[] FIELDS = {
			"Version", "", "", "", "StartDate", "EndDate", "AccountNumber"
		};

		public static com.priravik.rate.express.Entities.Station dllImport(string line)
		{
			return (com.priravik.rate.express.Entities.Station)RecordFields.fill(new com.priravik.rate.express.Entities.Station(), line, FIELDS);
		}
    }


} // end package dao.dll
