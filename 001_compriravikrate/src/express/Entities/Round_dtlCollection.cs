/*
 * Holds Round_dtl records in a serializable wrapper around a java.util.ArrayList. It offers typed
 * add, get, remove and array access plus an iterator, and the whole list can be swapped through
 * the constructor or the setter.
 */
using System;
namespace com.priravik.rate.express.Entities
{

	using RatingException = com.priravik.rate.RatingException;

	/// <summary> Data object for round down terminal data (Round). Uses collection instead of single Round entity.
	/// </summary>
	[com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
	public class Round_dtlCollection:java.io.Serializable
	{
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public java.util.ArrayList theList;

		public Round_dtlCollection()
		{
			theList = new java.util.ArrayList();
		}

		/// <summary>
		/// Keeps the caller's list object itself, so later changes made through either reference
		/// are seen by both.
		/// </summary>
		public Round_dtlCollection(java.util.ArrayList value)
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

		public virtual java.util.ArrayList getRound_dtlList()
		{
			return theList;
		}

		public virtual void  setRound_dtlList(java.util.ArrayList value)
		{
			theList = value;
		}

		public virtual void  add(Round_dtl value)
		{
			theList.add(value);
		}

		public virtual void  add(int index, Round_dtl value)
		{
			theList.add(index, value);
		}

		public virtual Round_dtl get(int index)
		{
			return (Round_dtl) theList.get(index);
		}

		public virtual void  remove(int index)
		{
			theList.remove(index);
		}

		/// <summary>
		/// Passing an empty typed array lets the list allocate a Round_dtl array sized to its own
		/// contents.
		/// </summary>
		public virtual Round_dtl[] toArray()
		{
			return (Round_dtl[]) theList.toArray(new Round_dtl[0]);
		}
	}
}
