/*
 * Holds GroundListFuel records in a Serializable java.util.ArrayList, with typed add, get, remove
 * and toArray, and an iterator in list order.
 */
using System;

namespace com.priravik.rate.ground.Entities
{

	public class GroundListFuelCollection : java.io.Serializable
	{
		public java.util.ArrayList theList;

		/// <summary>
		/// Fixes the serialization version so that stored instances of this layout stay readable.
		/// </summary>
		private const long serialVersionUID = 1L;

		public GroundListFuelCollection()
		{
			theList = new java.util.ArrayList();
		}

		public virtual java.util.Iterator iterator()
		{
			return theList.listIterator();
		}

		/// <summary>
		/// Gets the number of objects in this collection
		/// </summary>
		public virtual int size()
		{
			return theList.size();
		}

		public virtual java.util.ArrayList getGroundListFuelList()
		{
			return theList;
		}
		public virtual void  setGroundListFuelList(java.util.ArrayList value)
		{
			theList = value;
		}
		public virtual void  add(GroundListFuel value)
		{
			theList.add(value);
		}
		/// <summary>
		/// Throws on an index out of range, or if a non-GroundListFuel element was placed in the
		/// list through setGroundListFuelList.
		/// </summary>
		public virtual GroundListFuel get(int index)
		{
			return (GroundListFuel) theList.get(index);
		}
		public virtual void  remove(int index)
		{
			theList.remove(index);
		}
		public virtual GroundListFuel[] toArray()
		{
			return
				(GroundListFuel[]) theList.toArray(new GroundListFuel[0]);
		}
	}
}
