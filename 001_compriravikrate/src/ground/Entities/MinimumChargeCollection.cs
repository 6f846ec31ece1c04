/*
 * Keeps MinimumCharge entries in a java.util.ArrayList and offers typed access, array conversion
 * and a four-key lookup. Because theList is public and setMinimumChargeList swaps the reference,
 * callers can share or replace the underlying list. Every method reads that list in place when it
 * is called.
 */
using System;
using System.Collections;
using PriraVik = com.priravik;
using com.priravik.rate.logging;
using RateCommon = com.priravik.rate;
using com.priravik.rate.express.Entities;


namespace com.priravik.rate.ground.Entities
{
	
	public class MinimumChargeCollection : java.io.Serializable
	{
		public java.util.ArrayList theList;
		
		/// <summary>
		/// Class Version
		/// </summary>
		private const long serialVersionUID = 1L;
		
		public MinimumChargeCollection()
		{
			theList = new java.util.ArrayList();
		}
		
		public virtual java.util.Iterator iterator()
		{
			// Returns an iterator over the live list, so the lookup visits entries in insertion
			// order.
			return theList.listIterator();
		}
		
		public virtual int size()
		{
			return theList.size();
		}
		
		public virtual java.util.ArrayList getMinimumChargeList()
		{
			return theList;
		}
		
		public virtual void  setMinimumChargeList(java.util.ArrayList value)
		{
			theList = value;
		}

        public virtual void add(MinimumCharge value)
		{
			theList.add(value);
		}
		
		public virtual MinimumCharge get(int index)
		{
			return (MinimumCharge) theList.get(index);
		}
		
		public virtual void  remove(int index)
		{
			theList.remove(index);
		}
		
		public virtual MinimumCharge[] toArray()
		{
			return (MinimumCharge[]) theList.toArray(new MinimumCharge[0]);
		}
		
		public virtual MinimumCharge[] getArray()
		{
			return (MinimumCharge[]) theList.toArray(new MinimumCharge[0]);
		}
		
		public virtual void  setArray(MinimumCharge[] value)
		{
			// Clearing comes first, so a null or empty array leaves the collection empty.
			theList.clear();
			if (value != null && value.Length > 0)
			{
				for (int i = 0; i < value.Length; i++)
					theList.add(value[i]);
			}
		}
		
		public virtual MinimumChargeCollection lookUpMinimumCharge(System.String accountNumber, System.String countryCode, int serviceCode, int zoneNum)
		{
			MinimumChargeCollection result = new MinimumChargeCollection();
			java.util.Iterator it = iterator();
			while (it.hasNext() == true)
			{
				MinimumCharge current = (MinimumCharge) it.next();
				// An entry is kept only when the account number and country code match exactly,
				// with null matching null, and the service code and zone number are equal. For
				// example, account "A1", country "US", service 3 and zone 5 selects only entries
				// that carry all four values. The result is a fresh collection, empty when nothing
				// matches.
				if (System.String.Equals(current.getAccountNumber(), accountNumber) && System.String.Equals(current.getCountryCode(), countryCode) && current.getServiceCode() == serviceCode && current.getZoneNum() == zoneNum)
				{
					result.add(current);
				}
			}
			return result;
		}
	}
}
