/*
 * Typed facade over a java.util.ArrayList holding ProvinceServiceTable entries, with indexed add,
 * get, remove and array export. The list passed to the constructor or setter is adopted as is, and
 * the getter and public theList field expose that same instance. Edits on either side are
 * therefore shared.
 */
using System;
using System.Collections;

namespace com.priravik.rate.express.Entities
{
	public class ProvinceServiceTableCollection : java.io.Serializable
	{
		public ProvinceServiceTableCollection()
		{
			theList = new java.util.ArrayList();
		}

		public ProvinceServiceTableCollection(java.util.ArrayList value)
		{
			theList = value;
		}

		public virtual java.util.Iterator iterator()
		{
			// Returns a list iterator typed as a plain Iterator, starting at the first element.
			return theList.listIterator();
		}

		public virtual int size()
		{
			return theList.size();
		}

		public virtual java.util.ArrayList getProvinceServiceTableList()
		{
			return this.theList;
		}

		public virtual void  setProvinceServiceTableList(java.util.ArrayList value)
		{
			this.theList = value;
		}

		public virtual void  add(ProvinceServiceTable value)
		{
			theList.add((ProvinceServiceTable)value);
		}

		public virtual void  add(int index, ProvinceServiceTable value)
		{
			theList.add(index, (ProvinceServiceTable)value);
		}

		public virtual ProvinceServiceTable get(int index)
		{
			return (ProvinceServiceTable)theList.get(index);
		}

		public virtual void  remove(int index)
		{
			theList.remove(index);
		}

		public virtual ProvinceServiceTable[] toArray()
		{
			// Passing an empty typed array makes the result a ProvinceServiceTable[], sized by the
			// list.
			return ((ProvinceServiceTable[]) theList.toArray(new ProvinceServiceTable[0]));
		}


		public java.util.ArrayList theList;
	}
}
