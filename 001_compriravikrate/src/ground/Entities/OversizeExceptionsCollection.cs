/*
 * Holds OversizeExceptions records in a Serializable java.util.ArrayList. Besides typed access, it
 * can filter the records by account number into a new collection, and it supports foreach through
 * GetEnumerator.
 */
using System;

namespace com.priravik.rate.ground.Entities
{
	public class OversizeExceptionsCollection : java.io.Serializable
	{
		public java.util.ArrayList theList;

		private const long serialVersionUID = 1L;

		public OversizeExceptionsCollection()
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

		public virtual java.util.ArrayList getOversizeExceptionsList()
		{
			return theList;
		}
		public virtual void  setOversizeExceptionsList(java.util.ArrayList value)
		{
			theList = value;
		}
		public virtual void  add(OversizeExceptions value)
		{
			theList.add(value);
		}
		public virtual OversizeExceptions get(int index)
		{
			return (OversizeExceptions) theList.get(index);
		}
		public virtual void  remove(int index)
		{
			theList.remove(index);
		}
		public virtual OversizeExceptions[] toArray()
		{
			return
				(OversizeExceptions[]) theList.toArray(new OversizeExceptions[0]);
		}
		/// <summary>
		/// Builds the same array as toArray.
		/// </summary>
		public virtual OversizeExceptions[] getArray()
		{
			return
				(OversizeExceptions[]) theList.toArray(new OversizeExceptions[0]);
		}
		/// <summary>
		/// Replaces the contents: the list is cleared first, so a null or empty array leaves the
		/// collection empty.
		/// </summary>
		public virtual void  setArray(OversizeExceptions[] value)
		{
			theList.clear();
			if ((value != null) && (value.Length > 0))
			{
				for (int i = 0; i < value.Length; i++)
					theList.add(value[i]);
			}
		}

		/// <summary>
		/// Returns a new collection holding the same record objects whose account number equals the
		/// given one exactly, in their original order. If no record matches, the result is empty,
		/// never null.
		/// </summary>
		public virtual OversizeExceptionsCollection lookUpOverSizeExceptions(System.String accountNumber)
		{
			OversizeExceptionsCollection oe = new OversizeExceptionsCollection();

			java.util.Iterator enumRef = this.iterator();
			while (enumRef.hasNext())
			{
				OversizeExceptions localOE = (OversizeExceptions) enumRef.next();
				if (localOE.getAccountNumber().Equals(accountNumber))
					oe.add(localOE);
			}
			return oe;
		}

		/// <summary>
		/// Hands back iterator(), so foreach walks the list in order.
		/// </summary>
		public virtual System.Collections.IEnumerator GetEnumerator()
		{
			return iterator();
		}
	}
}
