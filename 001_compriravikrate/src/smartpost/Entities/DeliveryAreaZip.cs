/*
 * Pairs a country code with an integer postal code, with a copy constructor and a field-by-field
 * equals.
 */
using System;
using java.io;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace com.priravik.rate.smartpost.Entities
{
  [JavaInterfaces("1;java/io/Serializable;")]
  public class DeliveryAreaZip : Serializable
  {
    private string countryCode;
    /// <summary>
    /// Held as an int, so leading zeros of a postal code are not represented.
    /// </summary>
    private int postalCode;
    private const long serialVersionUID = 1L;

    public DeliveryAreaZip()
      : base()
    {
      countryCode = "";
      postalCode = 0;
    }

    /// <summary>
    /// The defaults are overwritten at once by the source's values. A null o throws.
    /// </summary>
    public DeliveryAreaZip(DeliveryAreaZip o)
      : base()
    {
      countryCode = "";
      postalCode = 0;
      countryCode = o.countryCode;
      postalCode = o.postalCode;
    }

    /// <summary>
    /// A typed overload rather than an Equals override. A null o throws NullReferenceException.
    /// </summary>
    public virtual bool equals(DeliveryAreaZip o)
    {
      if (!(StringImpl.equals(countryCode, o.countryCode)))
        return false;
      if (postalCode != o.postalCode)
        return false;
      return true;
    }

    public virtual string getCountryCode()
    {
      return countryCode;
    }

    /// <summary>
    /// Accepts null, so countryCode can lose its "" default.
    /// </summary>
    public virtual void setCountryCode(string _countryCode)
    {
      countryCode = _countryCode;
    }

    public virtual int getPostalCode()
    {
      return postalCode;
    }

    public virtual void setPostalCode(int _postalCode)
    {
      postalCode = _postalCode;
    }

    [JavaFlags(4227077)]
    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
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
