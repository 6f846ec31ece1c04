/*
 * Reads a location-id service table from a text reader. The first line, or the second when the
 * first starts with "default", becomes the header record, and each later line becomes a detail
 * record. A read failure becomes a RatingException with code 999. After a successful read the
 * reader is closed, and a failure to close is ignored.
 */
using com.priravik.rate.express.Entities;
using com.priravik.rate.service;
using java.io;
using CSharp = com.ms.vjsharp.lang;
namespace com.priravik.rate.express.dao.dll
{
    public partial class PriravikLocationIdServiceTableDataAccess
    {
        private static int MAX_NUMBER_OF_FIELDS;

        public PriravikLocationIdServiceTableDataAccess(DataAccessHelper helper)
        {
        }

        public virtual PriravikLocationIdServiceTable load(BufferedReader r)
        {
            PriravikLocationIdServiceTable table = null;
            string s;
            int i;
            PriravikLocationIdServiceTable_dtl detail;
            IOException ioe;
            IOException ignore;
            try
            {
                s = r.readLine();
                if (CSharp.StringImpl.startsWith(s, "default"))
                    s = r.readLine();
                table = this.dllImport(s);
                i = 0;
                // Detail records are stored at positions 0, 1, 2 and so on in read order. The loop
                // stops when the reader reports it is not ready or returns a null line.
                while (r.ready())
                {
                    s = r.readLine();
                    if ((s == null))
                        break;
                    detail = PriravikLocationIdServiceTable_dtlDataAccess.dllImport(s);
                    table.setDetailRecord(((i++)), detail);
                }
            }
            catch (IOException e)
            {
                ioe = e;
                throw new RatingException(999, ioe.getMessage());
            }
            try
            {
                r.close();
            }
            catch (IOException e)
            {
                ignore = e;
            }
            return table;
        }

        public virtual object MemberwiseClone()
        {
            CSharp.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        public override string ToString()
        {
            return CSharp.ObjectImpl.jloToString(this);
        }

        /// <summary>Record layout (header record): four fields, start date, end date and account at the positions implement.ExpressFile reads the dates from (4 and 5), then the rest; `~`-separated, empty names are fields this entity does not keep.</summary>
        private static readonly string[] FIELDS = {
        	"", "", "", "", "StartDate", "EndDate", "AccountNumber"
        };

        /// <summary>
        /// Fills a new header entity from one record line using the FIELDS layout; detail lines are
        /// parsed by PriravikLocationIdServiceTable_dtlDataAccess instead.
        /// </summary>
        public virtual PriravikLocationIdServiceTable dllImport(string line)
        {
            return (PriravikLocationIdServiceTable)RecordFields.fill(new PriravikLocationIdServiceTable(), line, FIELDS);
        }
    }
}
