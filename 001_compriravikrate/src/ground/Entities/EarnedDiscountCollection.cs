/*
 * Wraps a java.util.ArrayList of EarnedDiscount entries with typed add, get, remove and array
 * conversions, plus a filter that returns the matching entries as a new collection. The list field
 * is public and setEarnedDiscountList can replace it outright. Every other member works on
 * whichever list is current at call time.
 */
using System;
using System.Collections;
using RateCommon = com.priravik.rate;
using com.priravik.rate.express.Entities;


namespace com.priravik.rate.ground.Entities
{
	
	public class EarnedDiscountCollection:java.io.Serializable
	{
		public java.util.ArrayList theList;
		
		/// <summary>
		/// Class Version
		/// </summary>
		private const long serialVersionUID = 1L;
		
		public EarnedDiscountCollection()
		{
			theList = new java.util.ArrayList();
		}
		
		public virtual java.util.Iterator iterator()
		{
			return theList.listIterator();
		}
		
		public virtual int size()
		{
			return theList.size();
		}
		
		public virtual java.util.ArrayList getEarnedDiscountList()
		{
			return theList;
		}
		
		public virtual void  setEarnedDiscountList(java.util.ArrayList value)
		{
			theList = value;
		}
		
		public virtual void  add(EarnedDiscount value)
		{
			theList.add(value);
		}
		
		public virtual EarnedDiscount get(int index)
		{
			return (EarnedDiscount) theList.get(index);
		}
		
		public virtual void  remove(int index)
		{
			theList.remove(index);
		}
		
		public virtual EarnedDiscount[] toArray()
		{
			// Passing an empty typed array lets toArray allocate an EarnedDiscount array of the
			// list's size. getArray returns the same result.
			return (EarnedDiscount[]) theList.toArray(new EarnedDiscount[0]);
		}
		
		public virtual EarnedDiscount[] getArray()
		{
			return (EarnedDiscount[]) theList.toArray(new EarnedDiscount[0]);
		}
		
		public virtual void  setArray(EarnedDiscount[] value)
		{
			// The current list is emptied first, so a null or empty argument leaves the collection
			// empty rather than unchanged.
			theList.clear();
			if (value != null && value.Length > 0)
			{
				for (int i = 0; i < value.Length; i++)
					theList.add(value[i]);
			}
		}
		
		public virtual EarnedDiscountCollection lookUpEarnedDiscount(System.String accountNumber, System.String discountCd, int serviceCode)
		{
			EarnedDiscountCollection result = new EarnedDiscountCollection();
			java.util.Iterator it = iterator();
			while (it.hasNext() == true)
			{
				EarnedDiscount current = (EarnedDiscount) it.next();
				// Linear scan with exact, case-sensitive matches on both strings and the service
				// code. The static String.Equals treats two nulls as equal. Matches keep list
				// order, and when nothing matches the result is an empty collection, not null.
				if (System.String.Equals(current.getAccountNumber(), accountNumber) && System.String.Equals(current.getDiscountCd(), discountCd) && current.getServiceCode() == serviceCode)
				{
					result.add(current);
				}
			}
			return result;
		}

		public virtual EarnedDiscount this[int index]
		{
			get { return get(index); }
		}
	}
}
