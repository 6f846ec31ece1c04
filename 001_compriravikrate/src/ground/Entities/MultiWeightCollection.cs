using System;
using System.Collections;
namespace com.priravik.rate.ground.Entities
{
	/// <summary>
	/// The MultiWeightCollection is a utility that wraps a Java utility class
	/// that stores a collection of objects and exposes it as an array.
	/// 
	/// MultiWeightCollection is equivalent to an ArrayList and should be modified 
	/// when MultiWeight is updated.
	/// </summary>
	public class MultiWeightCollection : java.io.Serializable
	{
		private const System.Int64 serialVersionUID = 1L;
		/// <summary>
		/// The list is public and setMultiWeightList swaps it by reference, so callers that hold it
		/// see and make changes outside this class.
		/// </summary>
		public java.util.ArrayList theList;

		/// <summary>
		/// Default constructor
		/// </summary>
		public MultiWeightCollection()
		{
			theList = new java.util.ArrayList();
		}

		/// <summary>
		/// Return a JavaIterator for this collection so that we can look at
		/// each item individually.
		/// </summary>
		public virtual java.util.Iterator iterator()
		{
			// The iterator walks the live list, so changing the list while iterating through it
			// can invalidate the iterator.
			return ((java.util.AbstractList)theList).listIterator();
		}

		/// <summary>
		/// Quote from JavaIterator: The size() method returns the 
		/// number of elements
		/// </summary>
		public virtual int size()
		{
			return theList.size();
		}

		/// <summary>
		/// Get the current set of elements
		/// </summary>
		/// <returns>The set of elements</returns>
		public virtual java.util.ArrayList getMultiWeightList()
		{
			// Returns the live list, not a copy; changes made through it show up in this
			// collection.
			return theList;
		}

		/// <summary>
		/// Set this collection with the provided arrayList
		/// </summary>
		/// <param name="value">Set of objects</param>
		public virtual void setMultiWeightList(java.util.ArrayList value)
		{
			theList = value;
		}

		/// <summary>
		/// Add an object to this collection
		/// </summary>
		/// <param name="value">MultiWeight to add</param>
		public virtual void add(MultiWeight value)
		{
			theList.add(value);
		}

		/// <summary>
		/// Get the element at a specific index
		/// </summary>
		/// <param name="index">Specified index</param>
		/// <returns>MultiWeight</returns>
		public virtual MultiWeight get(int index)
		{
			return (MultiWeight) theList.get(index);
		}

		/// <summary>
		/// Remove the element at this index
		/// </summary>
		/// <param name="index">Specified index</param>
		public virtual void remove(int index)
		{
			theList.remove(index);
		}

		/// <summary>
		/// Return&#9;an array containing all of the elements in this list in the 
		/// correct order;
		/// The runtime type of the returned array is that of the specified array.
		/// </summary>
		/// <returns>MultiWeight[]</returns>
		public virtual MultiWeight[] toArray()
		{
			// Passing a zero-length MultiWeight array makes toArray allocate a new array of that
			// element type, so the cast to MultiWeight[] holds.
			return (MultiWeight[]) ((Object[])theList.toArray(new MultiWeight[System.Convert.ToInt32(0)]));
		}

		/// <summary>
		/// An accessor for exposing the data structure as an array
		/// </summary>
		/// <returns>MultiWeight[]</returns>
		public virtual MultiWeight[] getArray()
		{
			return (MultiWeight[]) ((Object[])theList.toArray(new MultiWeight[System.Convert.ToInt32(0)]));
		}

		/// <summary>
		/// An accessor for setting the data structure from an array
		/// </summary>
		/// <param name="value">Set of MultiWeight</param>
		public virtual void setArray(MultiWeight[] value)
		{
			// Clearing first means a null or empty array leaves the collection empty instead of
			// keeping the old items.
			theList.clear();
			if (value != null && value.Length > 0)
			{
				for (int i = 0; i < value.Length; i++)
				{
					// Elements are added one by one in array order, and null entries are kept.
					theList.add(value[i]);
				}
			}
		}

		/// <summary>
		/// Return a copy of this
		/// </summary>
		/// <returns>cloned object</returns>
		/// <exception cref="CloneNotSupportedException">thrown if clone not supported</exception>
		public virtual object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		/// <summary>
		/// Create string representation of this
		/// </summary>
		/// <returns>string</returns>
		public override string ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		public virtual System.Collections.IEnumerator GetEnumerator()
		{
			return iterator();
		}
	} //end of class MultiWeightCollection
}
