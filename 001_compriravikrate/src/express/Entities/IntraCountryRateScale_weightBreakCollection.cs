/*
 * Wraps an ArrayList of IntraCountryRateScale_weightBreak items with typed add, get, remove and
 * array conversion, and also exposes the underlying list directly.
 */
using System;
using java.util;

namespace com.priravik.rate.express.Entities
{
	public class IntraCountryRateScale_weightBreakCollection : java.io.Serializable //'IntraCountryRateScale_weightBreakCollection' is a collection of 'weightBreak' objects'
	{
		public ArrayList theList; // Use an ArrayList as the inner collection

		public IntraCountryRateScale_weightBreakCollection()
		{
			theList = new ArrayList();
		}

		public IntraCountryRateScale_weightBreakCollection(ArrayList value)
		{
			// Keeps the given list itself, not a copy, so later changes through either reference
			// are seen by both.
			theList = value;
		}

		// Enumerator Support
		public virtual Iterator iterator()
		{
			return theList.listIterator();
		}

		// Number of objects in collection
		public virtual int size()
		{
			return theList.size();
		}

		// IntraCountryRateScale_weightBreakList Property Methods
		public virtual ArrayList getIntraCanadaRateScale_weightBreakList()
		{
			// Returns the live inner list, the same one that add and remove change.
			return theList;
            
		}

		public virtual void setIntraCanadaRateScale_weightBreakList(ArrayList value)
		{
			theList = value;
		}

		public virtual void add(IntraCountryRateScale_weightBreak value)
		{
			theList.add(value);
		}

		public virtual void add(int index, IntraCountryRateScale_weightBreak value)
		{
			theList.add(index, value);
		}

		public virtual IntraCountryRateScale_weightBreak get(int index)
		{
			// The cast throws if the list holds an object of another type, which can happen when
			// the list came from the constructor or the setter.
			return (IntraCountryRateScale_weightBreak) theList.get(index);
		}

		public virtual void remove(int index)
		{
			theList.remove(index);
		}

		public virtual IntraCountryRateScale_weightBreak[] toArray()
		{
			// Passing a zero-length typed array makes toArray return an array of that element
			// type, which lets the cast below succeed.
			object[] myItems = theList.toArray(new IntraCountryRateScale_weightBreak[0]);
			return (IntraCountryRateScale_weightBreak[]) myItems;
		}

		/// <exception cref="CloneNotSupportedException"></exception>
		public virtual object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			object clone = base.MemberwiseClone();
			return clone;
		}

		public override string ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
