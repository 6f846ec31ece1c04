/*
 * Wraps a java.util ArrayList of Country entries, casting to and from Object on add, get and
 * toArray.
 */
using System;
using java.util;

namespace com.priravik.rate.express.Entities
{
	
	public class CountryCollection : java.io.Serializable
	{
		public ArrayList theList;
		
		public CountryCollection()
		{
			theList = new ArrayList();
		}
		
		/// <summary>
		/// Keeps the passed list itself, not a copy, so later changes to it show through this
		/// collection; setCountryList does the same.
		/// </summary>
		public CountryCollection(ArrayList value)
		{
			theList = value;
		}
		
		public virtual Iterator iterator()
		{
			return theList.listIterator();
		}
		
		public virtual int size()
		{
			return theList.size();
		}
		
		public virtual ArrayList getCountryList()
		{
			return theList;
		}
		
		public virtual void  setCountryList(ArrayList value)
		{
			theList = value;
		}
		
		public virtual void  add(com.priravik.rate.express.Entities.Country value)
		{
			theList.add((Object) value);
		}
		
		public virtual void  add(int index, com.priravik.rate.express.Entities.Country value)
		{
            theList.add(index, (Object) value);
		}
		
		public virtual com.priravik.rate.express.Entities.Country get(int index)
		{
			// Casts the element, so anything other than a Country placed in theList directly makes
			// this cast fail.
			return (com.priravik.rate.express.Entities.Country) theList.get(index);
		}
		
		public virtual void  remove(int index)
		{
			theList.remove(index);
		}
		
		public virtual com.priravik.rate.express.Entities.Country[] toArray()
		{
			return (com.priravik.rate.express.Entities.Country[]) theList.toArray(new com.priravik.rate.express.Entities.Country[0]);
		}
	}
}
