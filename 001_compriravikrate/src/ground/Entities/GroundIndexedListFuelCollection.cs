/*
 * Wraps an ArrayList of GroundIndexedListFuel entries in typed add, get, remove and toArray calls.
 * It has only an empty constructor. setGroundIndexedListFuelList replaces theList with the
 * caller's list, and getGroundIndexedListFuelList returns that same list, not a copy.
 */
using System;
using System.Collections;
namespace com.priravik.rate.ground.Entities
{
	[Serializable]
	public class GroundIndexedListFuelCollection
	{
		public ArrayList theList = new ArrayList();
		private const long serialVersionUID = 1L;
		public GroundIndexedListFuelCollection()
		{
			theList = new ArrayList();
		}
		public virtual IEnumerator iterator()
		{
			return theList.GetEnumerator();
		}
		public virtual int size()
		{
			return theList.Count;
		}
		public virtual ArrayList getGroundIndexedListFuelList()
		{
			return theList;
		}
		public virtual void setGroundIndexedListFuelList(ArrayList value)
		{
			theList = value;
		}
		public virtual void add(GroundIndexedListFuel value)
		{
			theList.Add(value);
		}
		public virtual GroundIndexedListFuel get(int index)
		{
			return (GroundIndexedListFuel)theList[index];
		}
		public virtual void remove(int index)
		{
			theList.RemoveAt(index);
		}
		public virtual GroundIndexedListFuel[] toArray()
		{
			// Copies into a new ArrayList, and the cast fails with InvalidCastException if any
			// element is another type.
			return (GroundIndexedListFuel[])new ArrayList(theList).ToArray(typeof(GroundIndexedListFuel));
		}
		public override string ToString()
		{
			return GetType().FullName;
		}
	}
}
