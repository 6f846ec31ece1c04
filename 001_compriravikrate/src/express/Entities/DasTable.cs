/*
 * Keeps a list of postal codes stored as integers and answers whether a postal code string is in
 * that list, by converting the string to an integer and comparing it with each stored code.
 */
using com.priravik.rate.util;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.io;
using System;
using System.Reflection;
using System.Runtime.InteropServices;


namespace com.priravik.rate.express.Entities
{
  [JavaInterfaces("1;java/io/Serializable;")]
  public class DasTable : Serializable
  {
    private int[] zipCodeList;

    public virtual int[] getZipCodeList() => this.zipCodeList;

    public virtual void setZipCodeList(int[] _zipCodeList) => this.zipCodeList = _zipCodeList;

    public virtual bool isDas(string postalCode)
    {
      int int32 = Text.parseInt(postalCode);
      // The list must be set before any lookup, since a null array fails here; the scan is linear
      // and stops at the first match.
      for (int index = 0; index < this.zipCodeList.Length; ++index)
      {
        if (this.zipCodeList[index] == int32)
          return true;
      }
      return false;
    }

    public DasTable()
    {
    }

    /// <summary>
    /// The copy receives the same array reference, not a duplicate, so element changes show in both
    /// tables.
    /// </summary>
    public DasTable(DasTable value) => this.setZipCodeList(value.getZipCodeList());

    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [JavaFlags(4227077)]
    public virtual object MemberwiseClone()
    {
      ObjectImpl.clone((object) this);
      return base.MemberwiseClone();
    }

    [JavaFlags(4227073)]
    public override string ToString() => ObjectImpl.jloToString((object) this);
  }
}
