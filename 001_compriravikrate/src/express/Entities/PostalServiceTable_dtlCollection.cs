/*
 * Thin wrapper over a public ArrayList of PostalServiceTable_dtl that forwards iteration, size and
 * indexed add, get and remove to it. The list-taking constructor and the setter keep the caller's
 * list itself, so later changes show on both sides.
 */
using System;
using java.io;
using java.util;

namespace com.priravik.rate.express.Entities
{
	public class PostalServiceTable_dtlCollection: Serializable
	{
		public ArrayList theList;

		public PostalServiceTable_dtlCollection()
		{
			theList = new ArrayList();
		}

		public PostalServiceTable_dtlCollection(ArrayList value)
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

		public virtual ArrayList getPostalServiceTable_dtlList()
		{
			return theList;
		}

		public virtual void setPostalServiceTable_dtlList(ArrayList value)
		{
			theList = value;
		}

		public virtual void add(PostalServiceTable_dtl value)
		{
			theList.add(value);
		}

		public virtual void add(int index, PostalServiceTable_dtl value)
		{
			theList.add(index, value);
		}

		public virtual PostalServiceTable_dtl get(int index)
		{
			return (PostalServiceTable_dtl) theList.get(index);
		}

		public virtual void remove(int index)
		{
			theList.remove(index);
		}

		/// <summary>
		/// The zero-length typed array makes the list allocate a new array of the element type,
		/// which the cast then accepts.
		/// </summary>
		public virtual PostalServiceTable_dtl[] toArray()
		{
			return (PostalServiceTable_dtl[]) theList.toArray(new PostalServiceTable_dtl[0]);
		}
	}
}
