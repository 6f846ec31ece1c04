/*
 * Region entries live in a single ArrayList that callers can replace through setRegionList or read
 * directly through getRegionList.
 */
using System;
using System.Collections;
using Exception = System.Exception;

namespace com.priravik.rate.express.Entities
{
	[Serializable]
	public class RegionCollection : System.Object
	{
		internal System.Collections.ArrayList theList;
		public RegionCollection()
		{
			theList = new System.Collections.ArrayList();
		}
		public RegionCollection(System.Collections.ArrayList value)
		{
			theList = value;
		}
		public virtual System.Collections.IEnumerator iterator()
		{
			return theList.GetEnumerator();
		}
		public virtual int size()
		{
			return theList.Count;
		}
		public virtual System.Collections.ArrayList getRegionList()
		{
			return theList;
		}
		public virtual void setRegionList(System.Collections.ArrayList value)
		{
			theList = value;
		}
		public virtual void add(Region value)
		{
			theList.Add(value);
		}
		/// <summary>
		/// Inserts before the given position, so an index equal to size() appends; any index past
		/// that range throws instead of padding the list.
		/// </summary>
		public virtual void add(int index, Region value)
		{
			theList.Insert(index, value);
		}
		public virtual Region get(int index)
		{
			return (Region) theList[index];
		}
		public virtual void remove(int index)
		{
			theList.RemoveAt(index);
		}
		/// <summary>
		/// Copies into a new Region array; an element of another type in the list makes this copy
		/// throw.
		/// </summary>
		public virtual Region[] toArray()
		{
			return (Region[]) theList.ToArray(typeof(Region));
		}
	}
}
