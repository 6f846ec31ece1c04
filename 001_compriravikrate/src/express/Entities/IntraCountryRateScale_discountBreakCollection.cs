/*
 * Wraps a public java.util.ArrayList of IntraCountryRateScale_discountBreak items and forwards
 * adds, indexed gets, removals, size and iteration to it. The constructor and setter keep the
 * caller's list itself rather than a copy, so later changes made through either reference show up
 * in both.
 */
using System;
using System.Collections;
namespace com.priravik.rate.express.Entities
{
	public class IntraCountryRateScale_discountBreakCollection
		: System.Object, java.io.Serializable
	{
		public java.util.ArrayList theList;
		
		public IntraCountryRateScale_discountBreakCollection()
			: base()
		{
			theList = new java.util.ArrayList();
		}
		public IntraCountryRateScale_discountBreakCollection(java.util.ArrayList value)
			: base()
		{
			// A null argument leaves theList null, and every later member then throws.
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
		
		public virtual java.util.ArrayList getIntraCanadaRateScale_discountBreakList()
		{
			return theList;
		}
		
		public virtual void setIntraCanadaRateScale_discountBreakList(java.util.ArrayList value)
		{
			theList = value;
		}
		
		public virtual void add(IntraCountryRateScale_discountBreak value)
		{
			theList.add(value);
		}
		
		public virtual void add(int index, IntraCountryRateScale_discountBreak  value)
		{
			theList.add(index, value);
		}
		
		public virtual IntraCountryRateScale_discountBreak get(int index)
		{
			// The cast throws if something other than a discount break was put in through theList
			// or the setter.
			return (IntraCountryRateScale_discountBreak) theList.get(index);
		}
		
		public virtual void remove(int index)
		{
			theList.remove(index);
		}
		
		
		public virtual IntraCountryRateScale_discountBreak[] toArray()
		{
			java.util.ArrayList temp_theList = theList;
			// Passing an empty typed array lets toArray allocate a result of the right element
			// type and length.
			return (IntraCountryRateScale_discountBreak[]) temp_theList.toArray(new IntraCountryRateScale_discountBreak[0]);
		}
	}
}
