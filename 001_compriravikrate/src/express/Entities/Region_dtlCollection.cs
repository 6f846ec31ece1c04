/*
 * Wraps a public java.util.ArrayList of Region_dtl entries and forwards list operations to it. The
 * list-taking constructor and setter keep the given list itself, not a copy.
 */
using System;
using System.Collections;
namespace com.priravik.rate.express.Entities
{
	public class Region_dtlCollection
		: System.Object, java.io.Serializable
	{
		public java.util.ArrayList theList;
		
		public Region_dtlCollection()
			: base()
		{
			theList = new java.util.ArrayList();
		}
		public Region_dtlCollection(java.util.ArrayList value)
			: base()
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
		
		public virtual java.util.ArrayList getRegion_dtlList()
		{
			return theList;
		}
		
		public virtual void  setRegion_dtlList(java.util.ArrayList value)
		{
			theList = value;
		}
		
		public virtual void add(Region_dtl value)
		{
			theList.add(value);
		}
		
		public virtual void add(int index, Region_dtl value)
		{
			theList.add(index, value);
		}
		
		public virtual Region_dtl get(int index)
		{
			// The cast throws if the list holds something other than a Region_dtl.
			return (Region_dtl) theList.get(index);
		}
		
		public virtual void  remove(int index)
		{
			theList.remove(index);
		}
		
		public virtual Region_dtl[] toArray()
		{
			// The empty typed array tells toArray which element type to allocate.
			return (Region_dtl[]) theList.toArray(new Region_dtl[0]);
		}
	}
}
