/*
 * Wraps an untyped ArrayList so callers store and read BonusDiscount entries through typed add,
 * get and toArray calls, while getBonusDiscountList and the list constructor share that same list
 * object rather than a copy, so a change made through either one shows up in the other.
 */
using System;
using System.Collections;
using Exception = System.Exception;

namespace com.priravik.rate.express.Entities
{
	[Serializable]
	public class BonusDiscountCollection : System.Object
	{
		/// <summary>
		/// Only the casts in get and toArray check the element type, so an entry of another type
		/// placed in a shared list fails there with an invalid cast.
		/// </summary>
		internal System.Collections.ArrayList theList;
		public BonusDiscountCollection()
		{
			theList = new System.Collections.ArrayList();
		}
		public BonusDiscountCollection(System.Collections.ArrayList value)
		{
			theList = value;
		}
		public virtual System.Collections.IEnumerator iterator()
		{
			return theList.GetEnumerator();
		}
		public virtual int size()
		{
			return theList.Count;
		}
		public virtual System.Collections.ArrayList getBonusDiscountList()
		{
			return theList;
		}
		public virtual void setBonusDiscountList(System.Collections.ArrayList value)
		{
			theList = value;
		}
		public virtual void add(BonusDiscount value)
		{
			theList.Add(value);
		}
		public virtual void add(int index, BonusDiscount value)
		{
			theList.Insert(index, value);
		}
		public virtual BonusDiscount get(int index)
		{
			return (BonusDiscount) theList[index];
		}
		public virtual void remove(int index)
		{
			theList.RemoveAt(index);
		}
		public virtual BonusDiscount[] toArray()
		{
			return (BonusDiscount[]) theList.ToArray(typeof(BonusDiscount));
		}
	}
}
