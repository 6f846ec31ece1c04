/*
 * Wraps a java.util.ArrayList of DomesticRateTable_weightBreak entries with typed add, get and
 * toArray methods, so callers need no casts. The list is public, and the list constructor and the
 * setter store the caller's list by reference, so changes made through either side show in both.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.priravik.rate.express.Entities
{
[JavaInterfaces("1;java/io/Serializable;")]
public class DomesticRateTable_weightBreakCollection : System.Object, java.io.Serializable
{
	[JavaFlags(0)]
	public java.util.ArrayList theList;
	public DomesticRateTable_weightBreakCollection()
	{
		theList = new java.util.ArrayList();
	}
	
	public DomesticRateTable_weightBreakCollection(java.util.ArrayList value)
	{
		theList = value;
	}
	
	public virtual java.util.Iterator iterator()
	{
		// Returns a ListIterator, which also allows removal while iterating.
		return ((java.util.AbstractList) theList).listIterator();
	}
	
	public virtual int size()
	{
		return theList.size();
	}

	public virtual java.util.ArrayList getDomesticRateTable_weightBreakList()
	{
		return theList;
	}
	
	public virtual void  setDomesticRateTable_weightBreakList(java.util.ArrayList value)
	{
		theList = value;
	}
	
	public virtual void  add(DomesticRateTable_weightBreak value)
	{
		theList.add(value);
	}
	
	public virtual void  add(int index, DomesticRateTable_weightBreak value)
	{
		theList.add(index, value);
	}
	
	public virtual DomesticRateTable_weightBreak get(int index)
	{
		return (DomesticRateTable_weightBreak) theList.get(index);
	}
	
	public virtual void  remove(int index)
	{
		theList.remove(index);
	}
	
	public virtual DomesticRateTable_weightBreak[] toArray()
	{
		java.util.ArrayList theList2 = theList;
		int size = theList.size();
		// A typed array of the exact size is passed in so the result can be cast to
		// DomesticRateTable_weightBreak[]. An element of another type, put into the public list
		// directly, would make this call fail.
		return (DomesticRateTable_weightBreak[]) theList2.toArray((System.Object[]) new DomesticRateTable_weightBreak[size]);
	}

	[JavaFlags(4227077)]
	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	public virtual System.Object MemberwiseClone()
	{
		ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
	
	[JavaFlags(4227073)]
	public override System.String ToString()
	{
		return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	}
}
}
