/*
 * Stores the DataAccessHelper handed to its constructor and offers nothing beyond the Java-style
 * clone and ToString members. It reads no data itself.
 */
using java.io;
using com.priravik.rate.service;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace com.priravik.rate.express.dao.dll
{
  public class IntlRateTable_discountDataAccess
  {
    private DataAccessHelper helper;
    private static int MAX_NUMBER_OF_FIELDS;
    public IntlRateTable_discountDataAccess(DataAccessHelper helper)
      : base()
    {
      this.helper = null;
      // Any reference is kept, null included. The first assignment is replaced at once.
      this.helper = helper;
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
