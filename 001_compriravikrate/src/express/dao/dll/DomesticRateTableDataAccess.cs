/*
 * Reads a domestic rate table from a text reader. After skipping one optional leading "default"
 * line, the first record creates the table, and that record plus every following line is handed to
 * SpecialTables.handleDomRateTableDetails to fill the table in. Read errors become RatingException
 * 999, and the reader is closed after a successful read.
 */
using System;
using java.io;
using java.util;
using com.priravik.rate.express.Entities;
using com.priravik.rate.service;

namespace com.priravik.rate.express.dao.dll
{
    public partial class DomesticRateTableDataAccess
    {
        private DataAccessHelper helper = null;
        
        private static int MAX_NUMBER_OF_FIELDS;

        public DomesticRateTableDataAccess(DataAccessHelper helper)
        {
            this.helper = helper;
        }

        public virtual DomesticRateTable load(BufferedReader r)
        {
            DomesticRateTable retVal = null;
            string line;
          
            try
            {
                line = r.readLine();      
                // Only one leading "default" line is skipped.
                if (line.StartsWith("default", StringComparison.Ordinal))
                    line = r.readLine();

                retVal = dllImport(line);
                ArrayList list = new ArrayList();
                list.add(line);

                // Reading stops once the reader reports no ready input or returns null at end of
                // stream.
                while (r.ready())
                {
                    line = r.readLine();
                    if(line == null) { break;}
                    list.add(line);
                }             
                SpecialTables.handleDomRateTableDetails(retVal, (string[])list.toArray(new string[0]));            
            }
            catch (IOException e)
            {
                throw new RatingException(999, e.getMessage());
            }
            
            // A failure while closing is ignored, so the parsed table is still returned.
            try
            {
                r.close();
            }
            catch (IOException)
            {}

            return retVal;
        }

        /// <summary>
		/// The first record of a domestic rate table is already its first scale header, which
		/// SpecialTables.handleDomRateTableDetails reads (with the account and dates); the table
		/// itself takes no field from it.
		/// </summary>
		private static readonly string[] FIELDS = {};

		public static DomesticRateTable dllImport(string line)
		{
			return (DomesticRateTable)RecordFields.fill(new DomesticRateTable(), line, FIELDS);
		}
    }
}
