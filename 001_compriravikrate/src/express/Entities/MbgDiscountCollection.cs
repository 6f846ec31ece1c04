/*
 * Holds MbgDiscount records in a java.util.ArrayList. The typed methods cast on the way out, and
 * iterator() walks the list in order.
 */
using System;

namespace com.priravik.rate.express.Entities
{
	public class MbgDiscountCollection : java.io.Serializable
	{
		public java.util.ArrayList theList;

		public MbgDiscountCollection()
		{
			theList = new java.util.ArrayList();
		}

		public MbgDiscountCollection(java.util.ArrayList value)
		{
			// Uses the caller's list as-is, not a copy.
			theList = value;
		}

		public virtual java.util.Iterator iterator()
		{
			return theList.listIterator();
		}
		public virtual int size()
		{
			return theList.size();
		}
		public virtual java.util.ArrayList getMbgDiscountList()
		{
			return theList;
		}
		public virtual void  setMbgDiscountList(java.util.ArrayList value)
		{
			theList = value;
		}
		public virtual void  add(MbgDiscount value)
		{
			theList.add(value);
		}
		public virtual void  add(int index, MbgDiscount value)
		{
			theList.add(index, value);
		}
		public virtual MbgDiscount get(int index)
		{
			// The cast fails if the list holds anything other than an MbgDiscount, for example
			// after setMbgDiscountList.
			return (MbgDiscount) theList.get(index);
		}
		public virtual void  remove(int index)
		{
			theList.remove(index);
		}
		public virtual MbgDiscount[] toArray()
		{
			return
				(MbgDiscount[]) theList.toArray(new MbgDiscount[0]);
		}
	}
}
