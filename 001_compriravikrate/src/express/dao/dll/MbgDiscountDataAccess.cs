/*
 * Reads an MbgDiscount and its detail rows from a text reader. load turns the first data line into
 * the header through dllImport. It then turns each later line into an MbgDiscount_dtl through
 * MbgDiscount_dtlDataAccess.dllImport, stores it at the next index from 0, and finally closes the
 * reader.
 */
using java.io;
using com.priravik.rate.express.Entities;
using com.priravik.rate.service;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace com.priravik.rate.express.dao.dll
{
  public partial class MbgDiscountDataAccess
  {
    private DataAccessHelper helper;
    private static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(MbgDiscountDataAccess)).getName());

    public MbgDiscountDataAccess(DataAccessHelper helper)
    {
      this.helper = null;
      this.helper = helper;
    }

    [JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
    public virtual MbgDiscount load(BufferedReader r)
    {
      MbgDiscount disc = null;
      string line;
      try
      {
        line = r.readLine();
        // Only one leading line starting with "default" is skipped. The line after it is taken as
        // the header whatever it holds.
        if (StringImpl.startsWith(line, "default"))
          line = r.readLine();
        disc = dllImport(line);
        int i = 0;
        // Reading stops as soon as ready() reports false or readLine returns null, whichever comes
        // first.
        while (r.ready())
        {
          line = r.readLine();
          if (line == null)
            break;
          MbgDiscount_dtl detail = MbgDiscount_dtlDataAccess.dllImport(line);
          // The first detail row goes to index 0, the next to 1, and so on, in file order.
          disc.setDetailRecord(i++, detail);
        }
      }
      catch (IOException)
      {
        // Any IOException while reading makes load return null rather than throw, and the close
        // below is not reached.
        return null;
      }
      try
      {
        // A failure while closing is ignored, and the parsed discount is still returned.
        r.close();
      }
      catch (IOException)
      {
      }
      return disc;
    }

    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [JavaFlags(4227077)]
    public virtual object MemberwiseClone()
    {
      ObjectImpl.clone(this);
      return base.MemberwiseClone();
    }

    [JavaFlags(4227073)]
    public override string ToString()
    {
      return ObjectImpl.jloToString(this);
    }

      /// <summary>Record layout (header record): four fields, start date, end date and account at the positions implement.ExpressFile reads the dates from (4 and 5), then the rest; `~`-separated, empty names are fields this entity does not keep.</summary>
		private static readonly string[] FIELDS = {
			"MbgEnabledFlag", "", "", "", "StartDate", "EndDate", "AccountNumber"
		};

		/// <summary>
		/// Static, so a header line can be parsed without an instance. The result of
		/// RecordFields.fill is cast back to MbgDiscount.
		/// </summary>
		public static MbgDiscount dllImport(string line)
		{
			return (MbgDiscount)RecordFields.fill(new MbgDiscount(), line, FIELDS);
		}
  }
}
