/*
 * Typed wrapper over a java.util ArrayList holding CountryIndex_dtl entries; the list is a public
 * field, so it can also be read or replaced directly.
 */
using System;
using java.util;
namespace com.priravik.rate.express.Entities
{
	
	public class CountryIndex_dtlCollection : java.io.Serializable
	{
		public ArrayList theList;
		
		public CountryIndex_dtlCollection()
		{
			theList = new ArrayList();
		}
		
		public CountryIndex_dtlCollection(ArrayList value)
		{
			// Stores the caller's list by reference; passing null makes every later call on the
			// list fail.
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
		
		public virtual ArrayList getCountry_dtlList()
		{
			return theList;
		}
		
		public virtual void  setCountry_dtlList(ArrayList value)
		{
			theList = value;
		}
		
		public virtual void  add(com.priravik.rate.express.Entities.CountryIndex_dtl value)
		{
			theList.add((Object) value);
		}
		
		public virtual void  add(int index, com.priravik.rate.express.Entities.CountryIndex_dtl value)
		{
            // Inserts at the index and shifts later entries up by one; an index above size() is
            // rejected by ArrayList.
            theList.add(index, (Object)value);
		}
		
		public virtual com.priravik.rate.express.Entities.CountryIndex_dtl get(int index)
		{
			return (com.priravik.rate.express.Entities.CountryIndex_dtl) theList.get(index);
		}
		
		public virtual void  remove(int index)
		{
			theList.remove(index);
		}
		
		public virtual com.priravik.rate.express.Entities.CountryIndex_dtl[] toArray()
		{
			// The zero-length array only fixes the element type; a new array of the right size is
			// returned.
			return (com.priravik.rate.express.Entities.CountryIndex_dtl[]) theList.toArray(new com.priravik.rate.express.Entities.CountryIndex_dtl[0]);
		}
	}
}
