/*
 * Keeps base discounts in a public java.util.ArrayList and offers list-style access, array
 * conversion, an indexer and a filter. lookUpBaseDiscount scans every entry and gathers those
 * matching account, service code, country and zone into a new collection, leaving this one
 * unchanged.
 */
using System;
using System.Collections;
namespace com.priravik.rate.ground.Entities
{
	public class BaseDiscountCollection
		: System.Object, java.io.Serializable
	{
		public java.util.ArrayList theList;
		
		private const long serialVersionUID = 1L;
		
		public BaseDiscountCollection()
			: base()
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
		
		public virtual java.util.ArrayList getBaseDiscountList()
		{
			return theList;
		}
		
		/// <summary>
		/// Keeps the caller's list, not a copy.
		/// </summary>
		public virtual void setBaseDiscountList(java.util.ArrayList value)
		{
			theList = value;
		}
		
		public virtual void add(BaseDiscount value)
		{
			theList.add(value);
		}
		
		public virtual BaseDiscount get(int index)
		{
			return (BaseDiscount) theList.get(index);
		}
		
		public virtual void remove(int index)
		{
			theList.remove(index);
		}
		
		public virtual BaseDiscount[] toArray()
		{
			return (BaseDiscount[]) theList.toArray(new BaseDiscount[0]);
		}
		
		public virtual BaseDiscount[] getArray()
		{
			return (BaseDiscount[]) theList.toArray(new BaseDiscount[0]);
		}
		
		/// <summary>
		/// Clears first, so a null or empty array leaves the collection empty; entries are appended
		/// in array order.
		/// </summary>
		public virtual void setArray(BaseDiscount[] value)
		{
			theList.clear();
			if ((value != null) && ((value.Length) > 0))
			{
				for (int i = 0; i < value.Length; i++)
				{
					theList.add(value[i]);
				}
			}
		}
		
		
		public virtual BaseDiscountCollection lookUpBaseDiscount(System.String accountNumber, int serviceCode, System.String countryCode, int zoneNum)
		{
			BaseDiscountCollection baseDiscounts = new BaseDiscountCollection();
			for (java.util.Iterator iterator = this.iterator(); iterator.hasNext(); )
			{
				// The cast throws if a non-BaseDiscount was placed in theList directly.
				BaseDiscount baseDiscount = (BaseDiscount)iterator.next();
				// The static String.Equals is ordinal and case-sensitive and treats two nulls as
				// equal, so "us" does not match "US".
				if (System.String.Equals(baseDiscount.getAccountNumber(), accountNumber) && (baseDiscount.getServiceCode() == serviceCode) && System.String.Equals(baseDiscount.getCountryCode(), countryCode) && (baseDiscount.getZoneNum() == zoneNum))
					baseDiscounts.add(baseDiscount);
			}
			// When nothing matches, an empty collection is returned, never null.
			return baseDiscounts;
		}

		/// <summary>
		/// Read-only indexer over get, so an index out of range throws as get does.
		/// </summary>
		public virtual BaseDiscount this[int index]
		{
			get { return get(index); }
		}
	}
}
