/*
 * Wraps a java.util.ArrayList of GroundTax entries with typed add, get, remove and array
 * conversion, plus an iterator over the same list.
 */
using RatingException = com.priravik.rate.RatingException;
using System;
using java.io;
using java.util;
using com.ms.vjsharp.lang;
namespace com.priravik.rate.ground.Entities
{
	[Serializable]
	public class GroundTaxCollection : java.io.Serializable
	{
		/// <summary>
		/// This field is public and getGroundTaxList returns it as the live list, so outside
		/// changes show up here; setGroundTaxList replaces it outright.
		/// </summary>
		public ArrayList theList;
		private const long serialVersionUID = 1L;

		public GroundTaxCollection()
		{
			theList = new ArrayList();
		}
		public virtual Iterator iterator()
		{
			return theList.listIterator();
		}
		public virtual int size()
		{
			return theList.size();
		}
		public virtual ArrayList getGroundTaxList()
		{
			return theList;
		}
		public virtual void setGroundTaxList(ArrayList value)
		{
			theList = value;
		}
		public virtual void add(com.priravik.rate.ground.Entities.GroundTax value)
		{
			theList.add(value);
		}
		public virtual com.priravik.rate.ground.Entities.GroundTax get(int index)
		{
			// Each element is cast on the way out, so a non-GroundTax object put in through
			// theList fails here rather than when it was added.
			return (com.priravik.rate.ground.Entities.GroundTax)theList.get(index);
		}
		public virtual void remove(int index)
		{
			theList.remove(index);
		}
		public virtual com.priravik.rate.ground.Entities.GroundTax[] toArray()
		{
			ArrayList jArr = theList;
			int len = 0;
			// Passing a zero-length typed array makes toArray allocate a new GroundTax array of
			// the list's size, so the result is not backed by the list.
			com.priravik.rate.ground.Entities.GroundTax[] copiedArray = (com.priravik.rate.ground.Entities.GroundTax[])jArr.toArray(new com.priravik.rate.ground.Entities.GroundTax[len]);
			return copiedArray;
		}
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
