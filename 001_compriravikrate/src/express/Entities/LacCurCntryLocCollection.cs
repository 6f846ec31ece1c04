/*
 * Wraps a java.util.ArrayList of LacCurCntryLoc entries so callers get typed add, get, remove and
 * toArray calls. The list itself stays reachable through the public theList field and the list
 * getter. Every operation forwards straight to that one list, so anyone else holding it sees the
 * same contents.
 */
using System;
using java.util;
using java.io;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace com.priravik.rate.express.Entities
{
  [JavaInterfaces("1;java/io/Serializable;")]
  public class LacCurCntryLocCollection : Serializable
  {
    [JavaFlags(0)]
    public ArrayList theList;
    public LacCurCntryLocCollection()
      : base()
    {
      theList = new ArrayList();
    }

    /// <summary>
    /// Adopts the given list as is. It is not copied, and a null value makes later calls on theList
    /// throw.
    /// </summary>
    public LacCurCntryLocCollection(ArrayList value)
      : base()
    {
      theList = value;
    }

    public virtual java.util.Iterator iterator()
    {
      // Hands out a ListIterator over the live list, so removing through it changes this
      // collection.
      return theList.listIterator();
    }

    public virtual int size()
    {
      return theList.size();
    }

    public virtual ArrayList getLacCurCntryLocList()
    {
      return theList;
    }

    public virtual void setLacCurCntryLocList(ArrayList value)
    {
      theList = value;
    }

    public virtual void add(LacCurCntryLoc value)
    {
      theList.add(value);
    }

    public virtual void add(int index, LacCurCntryLoc value)
    {
      // Inserts before the element now at index and shifts later ones up. index may equal size()
      // to append.
      theList.add(index, value);
    }

    public virtual LacCurCntryLoc get(int index)
    {
      // Casts the stored element, so an entry of another type added directly to theList throws
      // here.
      return (LacCurCntryLoc)theList.get(index);
    }

    public virtual void remove(int index)
    {
      theList.remove(index);
    }

    public virtual LacCurCntryLoc[] toArray()
    {
      // The zero-length typed array lets ArrayList allocate a LacCurCntryLoc[] of exactly size()
      // elements.
      return (LacCurCntryLoc[])theList.toArray(new LacCurCntryLoc[0]);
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
