/*
 * Wraps a java.util.ArrayList of DomesticRateTable_details records and gives it typed add, get,
 * remove and toArray methods.
 */
using System;

namespace com.priravik.rate.express.Entities
{
	public class DomesticRateTable_detailsCollection : java.io.Serializable
	{
		public java.util.ArrayList theList;

		public DomesticRateTable_detailsCollection()
		{
			theList = new java.util.ArrayList();
		}
		
		public DomesticRateTable_detailsCollection(java.util.ArrayList value)
		{
			// The passed list is stored by reference, so later changes through either side are
			// seen by both.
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
		public virtual java.util.ArrayList getDomesticRateTable_detailsList()
		{
			return theList;
		}
		public virtual void  setDomesticRateTable_detailsList(java.util.ArrayList value)
		{
			theList = value;
		}
		public virtual void  add(DomesticRateTable_details value)
		{
			theList.add(value);
		}
		public virtual void  add(int index, DomesticRateTable_details value)
		{
			theList.add(index, value);
		}
		public virtual DomesticRateTable_details get(int index)
		{
			// The cast throws if an element of another type was put in through theList or the
			// setter.
			return (DomesticRateTable_details) theList.get(index);
		}
		public virtual void  remove(int index)
		{
			theList.remove(index);
		}
		public virtual DomesticRateTable_details[] toArray()
		{
			// The zero-length array only sets the element type, and the returned array is sized to
			// the list.
			return
				(DomesticRateTable_details[]) theList.toArray(new DomesticRateTable_details[0]);
		}
	}
}
