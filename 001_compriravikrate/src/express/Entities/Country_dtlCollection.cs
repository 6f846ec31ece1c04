/*
 * Wraps an untyped java.util.ArrayList as a list of Country_dtl and casts on add and get, so
 * callers see typed values. Nothing is copied: the constructor, getter, setter and public theList
 * field all share one list reference, so a change made through any of them is seen by all.
 */
using System;
using System.Collections;

namespace com.priravik.rate.express.Entities
{
	public class Country_dtlCollection : java.io.Serializable
	{
		public Country_dtlCollection()
		{
			theList = new java.util.ArrayList();
		}

		public Country_dtlCollection(java.util.ArrayList value)
		{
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

		public virtual java.util.ArrayList getCountry_dtlList()
		{
			return this.theList;
		}

		public virtual void  setCountry_dtlList(java.util.ArrayList value)
		{
			this.theList = value;
		}

		public virtual void  add(Country_dtl value)
		{
			theList.add((Country_dtl)value);
		}

		public virtual void  add(int index, Country_dtl value)
		{
			theList.add(index, (Country_dtl)value);
		}

		public virtual Country_dtl get(int index)
		{
			return (Country_dtl)theList.get(index);
		}

		public virtual void  remove(int index)
		{
			theList.remove(index);
		}

		public virtual Country_dtl[] toArray()
		{
			// Passing an empty typed array makes the result a Country_dtl[], sized by the list
			// itself.
			return ((Country_dtl[]) theList.toArray(new Country_dtl[0]));
		}


		public java.util.ArrayList theList;
	}
}
