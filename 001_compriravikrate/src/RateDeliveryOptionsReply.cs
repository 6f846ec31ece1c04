/*
 * Holds a reply made of a total package count, an array of Surcharge rates, a currency code and
 * message strings. It is a plain Serializable holder: nothing is computed here, and its text form
 * is built by ObjectPrinter.
 */
using System;
using java.io;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace com.priravik.rate
{
  [JavaInterfaces("1;java/io/Serializable;")]
  public class RateDeliveryOptionsReply : Serializable
  {
    /// <summary>
    /// Fixed at 1 for Java serialization. Changing it makes instances serialized earlier
    /// unreadable.
    /// </summary>
    private const long serialVersionUID = 1L;
    private int totalPackageCount;
    private Surcharge[] deliveryOptionRates;
    private string currencyCode;
    private string[] messages;
    public virtual int getTotalPackageCount()
    {
      return totalPackageCount;
    }

    public virtual void setTotalPackageCount(int totalPackageCount)
    {
      this.totalPackageCount = totalPackageCount;
    }

    /// <summary>
    /// Returns the stored array itself, so a caller's changes to its elements show in this reply.
    /// </summary>
    public virtual Surcharge[] getDeliveryOptionRates()
    {
      return deliveryOptionRates;
    }

    /// <summary>
    /// Keeps the caller's array reference, so later edits to that array change this reply too.
    /// </summary>
    public virtual void setDeliveryOptionRates(Surcharge[] deliveryOptionRates)
    {
      this.deliveryOptionRates = deliveryOptionRates;
    }

    public virtual string getCurrencyCode()
    {
      return currencyCode;
    }

    public virtual void setCurrencyCode(string currencyCode)
    {
      this.currencyCode = currencyCode;
    }

    public virtual string[] getMessages()
    {
      return messages;
    }

    public virtual void setMessages(string[] messages)
    {
      this.messages = messages;
    }

    public override string ToString()
    {
      // Passes this reply and 0 to ObjectPrinter, which builds the text.
      return com.priravik.rate.util.ObjectPrinter.convertRateDeliveryOptionsReplyToString(this, 0);
    }

    public RateDeliveryOptionsReply()
      : base()
    {
    }

    /// <summary>
    /// The result comes from base.MemberwiseClone, a shallow copy, so the copy shares the surcharge
    /// and message arrays with this object.
    /// </summary>
    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [JavaFlags(4227077)]
    public virtual object MemberwiseClone()
    {
      ObjectImpl.clone(this);
      return base.MemberwiseClone();
    }
  }
}
