/*
 * Loads a ThresholdTable from a reader. After the first line, each line is parsed by
 * ThresholdTable_dtlDataAccess.dllImport and stored under a key cut from the start of the line. An
 * IOException while reading becomes a RatingException with code 999 and the exception's message,
 * and a failed close is ignored.
 */
using java.io;
using com.priravik.rate.express.Entities;
using com.priravik.rate.service;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace com.priravik.rate.express.dao.dll
{
  public class ThresholdTableDataAccess
  {
    private DataAccessHelper helper;
    private static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(ThresholdTableDataAccess)).getName());

    public ThresholdTableDataAccess(DataAccessHelper helper)
    {
      this.helper = null;
      this.helper = helper;
    }

    [JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
    public virtual ThresholdTable load(BufferedReader r)
    {
      ThresholdTable thr = new ThresholdTable();
      string line = null;
      try
      {
        line = r.readLine(); //Skip the inital title row
        // An empty reader, or one holding only the title row, yields an empty table.
        while ((line = r.readLine()) != null)
        {
          // The key is the text before the fifth "~". For "A~B~C~D~E~F" the tildes sit at 1, 3, 5,
          // 7 and 9, so the key is "A~B~C~D~E". A line with fewer than four tildes, or one
          // starting with "~", leaves tilde5 at 0 and so gives an empty key.
          int tilde1 = StringImpl.indexOf(line, "~");
          int tilde2 = (tilde1 > 0) ? (StringImpl.indexOf(line, "~", (tilde1 + 1))) : (0);
          int tilde3 = (tilde2 > 0) ? (StringImpl.indexOf(line, "~", (tilde2 + 1))) : (0);
          int tilde4 = (tilde3 > 0) ? (StringImpl.indexOf(line, "~", (tilde3 + 1))) : (0);
          int tilde5 = (tilde4 > 0) ? (StringImpl.indexOf(line, "~", (tilde4 + 1))) : (0);
          string entryType = StringImpl.substring(line, 0, tilde5);
          // The whole line, key part included, goes to the detail parser.
          thr.setDetailRecord(entryType, ThresholdTable_dtlDataAccess.dllImport(line));
        }
      }
      catch (IOException ioException)
      {
        // The reader is left open on this path, since the close below is skipped.
        throw new RatingException(999, ioException.getMessage());
      }
      try
      {
        r.close();
      }
      catch (IOException)
      {
      }
      return thr;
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
  }
}
