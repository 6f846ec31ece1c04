/*
 * Builds a DasTable from a text reader. The first data line is parsed into the table's own fields
 * through RecordFields.fill with the FIELDS layout. That same line and all following lines are
 * then passed to SpecialTables.handleDasTable to fill in the rest. On the success path the reader
 * is closed before the table is returned.
 */
using com.priravik.rate.express.dao.dll;

namespace com.priravik.rate.express.dao.dll
{
    public partial class DasTableDataAccess
    {
        private com.priravik.rate.service.DataAccessHelper helper;

        public DasTableDataAccess(com.priravik.rate.service.DataAccessHelper helper)
        {
            this.helper = null;
            this.helper = helper;
        }

        public virtual com.priravik.rate.express.Entities.DasTable load(java.io.BufferedReader r) {
            com.priravik.rate.express.Entities.DasTable domesticRateTable = null;
            string line;
            java.util.ArrayList lines;
            try
            {
                line = r.readLine();
                // A first line starting with "default" is skipped, so the next line becomes the
                // record line.
                if (com.ms.vjsharp.lang.StringImpl.startsWith(line, "default"))
                {
                    line = r.readLine();
                }
                domesticRateTable = dllImport(line);
                lines = new java.util.ArrayList();
                lines.add(line);
                // Reading stops when ready() reports nothing buffered or readLine returns null at
                // end of input.
                while (r.ready())
                {
                    line = r.readLine();
                    if (line == null)
                    {
                        break;
                    }
                    lines.add(line);
                }
                // The lines array starts with the record line, so handleDasTable sees it again as
                // element 0.
                SpecialTables.handleDasTable(domesticRateTable, (string[])lines.toArray(new string[0]));
            }
            catch (java.io.IOException ioEx)
            {
                // A read failure becomes RatingException code 999 carrying the IOException
                // message.
                throw new RatingException(999, ioEx.getMessage());
            }
            try
            {
                // A failure to close is swallowed, so a table that loaded is still returned.
                r.close();
            }
            catch (java.io.IOException)
            {
            }
            return domesticRateTable;
        }

        public virtual object MemberwiseClone() {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        public override string ToString() {
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }

        /// <summary>Record layout: the DasTable fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
		};

		/// <summary>
		/// Creates a new DasTable and has RecordFields.fill set it from the line according to
		/// FIELDS. The cast expects fill to return a DasTable.
		/// </summary>
		public static com.priravik.rate.express.Entities.DasTable dllImport(string line)
		{
			return (com.priravik.rate.express.Entities.DasTable)RecordFields.fill(new com.priravik.rate.express.Entities.DasTable(), line, FIELDS);
		}
    }
}
