/*
 * Turns a text stream into an OutOfDeliveryPickupAreaTable. The first line, or the second when the
 * first starts with "default", is parsed into the table header by dllImport, and every later line
 * becomes a detail record. IO errors are rethrown as RatingException code 999 with the original
 * message, and the reader is closed once reading ends.
 */
using System;
using System.IO;
using com.ms.vjsharp.lang;
using com.priravik.rate;
using com.priravik.rate.express.Entities;
using com.priravik.rate.service;
using com.priravik.rate.util;

namespace com.priravik.rate.express.dao.dll
{
    /// <summary> 
    /// This class is a Data Access Object (DAO) for 3 delimited file
    /// The ojbect underlying the OutOfDeliveryPickupAreaTable is a Hash
    /// so iteration order is not defined.
    /// </summary>
    public partial class OutOfDeliveryPickupAreaTableDataAccess
    {
        private DataAccessHelper helper = null;
        /// Fields in .dll before row of "b1....,b2....,b3,...
        private static int MAX_NUMBER_OF_FIELDS;

        public OutOfDeliveryPickupAreaTableDataAccess(DataAccessHelper helper)
        {
            this.helper = helper;
        }

        /// <exception cref="com.priravik.rate.RatingException"/>
        /// <roseuid>3FE5F4F901FA</roseuid>
        public virtual OutOfDeliveryPickupAreaTable load(java.io.BufferedReader r)
        {
            OutOfDeliveryPickupAreaTable outOfDeliveryPickupAreaTable = null;
            string line;
            int i;
            OutOfDeliveryPickupAreaTable_dtl aRecord;
            try
            {
                line = r.readLine();
                if (StringImpl.startsWith(line, "default"))
                    line = r.readLine();
                outOfDeliveryPickupAreaTable = dllImport(line);
                i = 0;
                // Reading stops when the reader reports not ready or readLine returns null,
                // whichever comes first.
                while (r.ready())
                {
                    line = r.readLine();
                    if (line == null)
                    {
                        break;
                    }
                    aRecord = OutOfDeliveryPickupAreaTable_dtlDataAccess.dllImport(line);
                    // Detail records are stored at consecutive indexes from 0 in file order, so
                    // the third detail line lands at index 2.
                    outOfDeliveryPickupAreaTable.setDetailRecord(i++, aRecord);
                }
            }
            catch (java.io.IOException e)
            {
				throw new RatingException(999, e.getMessage());
            }
            try
            {
                // A failure while closing is swallowed, so the table already built is still
                // returned.
                r.close();
            }
			catch (java.io.IOException)
			{
			}
            return outOfDeliveryPickupAreaTable;
        }
    }
}
