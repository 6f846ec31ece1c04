/*
 * Wraps a java.util.ArrayList of PriravikLocationIdServiceTable_dtl records and offers list-style
 * add, get, remove, size, iteration and array export. The list field is public and can be replaced
 * through the constructor or the setter, so callers share one list rather than each holding a
 * copy.
 */
using System;

namespace com.priravik.rate.express.Entities
{
	/// <summary>
	/// Description:
	/// 
	/// This is a collection class.
	/// </summary>
	public class PriravikLocationIdServiceTable_dtlCollection : java.io.Serializable
	{
		public java.util.ArrayList theList;
		
		public PriravikLocationIdServiceTable_dtlCollection()
		{
			theList = new java.util.ArrayList();
		}
		
		/// <summary>
		/// Stores the given list reference itself, so changes made through either reference are
		/// visible through both. If the list is null, every later call on it fails.
		/// </summary>
		public PriravikLocationIdServiceTable_dtlCollection(java.util.ArrayList value)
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
		
		public virtual java.util.ArrayList getPriravikLocationIdServiceTable_dtlList()
		{
			return theList;
		}
		
		public virtual void  setPriravikLocationIdServiceTable_dtlList(java.util.ArrayList value)
		{
			theList = value;
		}
		
		public virtual void  add(PriravikLocationIdServiceTable_dtl value)
		{
			theList.add(value);
		}
		
		public virtual void  add(int index, PriravikLocationIdServiceTable_dtl value)
		{
			theList.add(index, value);
		}
		
		/// <summary>
		/// Throws if the item at the index is not a PriravikLocationIdServiceTable_dtl.
		/// </summary>
		public virtual PriravikLocationIdServiceTable_dtl get(int index)
		{
			return (PriravikLocationIdServiceTable_dtl) theList.get(index);
		}
		
		public virtual void  remove(int index)
		{
			theList.remove(index);
		}
		
		public virtual PriravikLocationIdServiceTable_dtl[] toArray()
		{
			// The zero-length typed array sets the element type of the array that is returned.
			return (PriravikLocationIdServiceTable_dtl[]) theList.toArray(new PriravikLocationIdServiceTable_dtl[0]);
		}
	}
}
