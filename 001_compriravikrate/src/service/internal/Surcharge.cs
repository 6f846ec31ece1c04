/*
 * Internal form of a surcharge: a scaled long amount, a code, a description and a capped flag. It
 * converts to and from com.priravik.rate.Surcharge through Wrapper helpers.
 */
using com.ms.vjsharp.lang;

namespace com.priravik.rate.service.@internal
{
  public class Surcharge : Wrapper
  {
    public long amount;
    public string code = "";
    public string description = "";
    public bool capped = false;

    public Surcharge()
      : base()
    {
    }

    /// <summary>
    /// The flag stays false. A null code or description on the source leaves the "" default.
    /// </summary>
    public Surcharge(com.priravik.rate.Surcharge o)
      : base()
    {
      amount = Wrapper.toImp(o.getAmount());
      if (o.getCode() != null)
        code = StringImpl.createString(o.getCode());
      if (o.getDescription() != null)
        description = StringImpl.createString(o.getDescription());
    }

    public Surcharge(Surcharge o)
      : base()
    {
      amount = o.amount;
      code = StringImpl.createString(o.code);
      description = StringImpl.createString(o.description);
      capped = o.capped;
    }

    /// <summary>
    /// The capped flag is not carried into the external object.
    /// </summary>
    public virtual com.priravik.rate.Surcharge toExternal()
    {
      com.priravik.rate.Surcharge s = new com.priravik.rate.Surcharge();
      s.setAmount(Wrapper.impToDouble(amount));
      s.setCode(Wrapper.safeStringCopy(code));
      s.setDescription(Wrapper.safeStringCopy(description));
      return s;
    }
  }
}
