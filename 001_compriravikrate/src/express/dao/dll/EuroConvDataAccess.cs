/*
 * Loads a conversion table from a text file into an EuroConv. The first line is parsed as the
 * header by dllImport, or the second line when the first begins with "default". Every later line
 * becomes a detail record through EuroConv_dtlDataAccess.dllImport. Failures while opening or
 * reading both surface as RatingException with code 999.
 */
using System;
using System.IO;
using System.Text;
using com.priravik.rate.express;
using com.priravik.rate.service;
using com.priravik.rate.util;
using com.priravik.rate.express.Entities;

namespace com.priravik.rate.express.dao.dll
{
    public partial class EuroConvDataAccess
    {
        private DataAccessHelper helper = null;

        public EuroConvDataAccess(DataAccessHelper helper)
        {
            this.helper = helper;
        }

        public virtual EuroConv load(System.String filename)
        {
            EuroConv euroConv = null;
            StreamReader input = null;
            try
            {
                System.String t_filename = filename.ToLower();
                // The suffix test runs on a lowered copy, so it ignores case, but the extension is
                // appended to the original name. "Rates" becomes "Rates.tbl", while "rates.FUT" is
                // left unchanged.
                if (t_filename.EndsWith(".tbl") == false && t_filename.EndsWith(".new") == false && t_filename.EndsWith(".fut") == false)
                {
                    filename += ".tbl";
                }
                input = new StreamReader(new FileStream(filename, FileMode.Open, FileAccess.Read), Encoding.Default);
            }
            catch (System.IO.IOException ex)
            {
                throw new RatingException(999, ex.Message);
            }
            try
            {
                System.String buf = input.ReadLine();
                if (buf.StartsWith("default") == true)
                {
                    buf = input.ReadLine();
                }

                euroConv = dllImport(buf);

                int i = 0;
                // Records are numbered from 0 in file order. A null line ends the loop early if
                // the stream reports more data than ReadLine delivers.
                while (input.EndOfStream == false)
                {
                    buf = input.ReadLine();
                    if (buf == null)
                        break;
                    EuroConv_dtl p = EuroConv_dtlDataAccess.dllImport(buf);
                    euroConv.setDetailRecord(i++, p);
                }
            }
            catch (System.IO.IOException ex)
            {
                throw new RatingException(999, ex.Message);
            }

            try
            {
                // A failure while closing is swallowed, so the table that was already loaded is
                // still returned.
                input.Close();
            }
            catch (System.IO.IOException)
            {
            }

            return euroConv;
        }
    }
}
