/*
 * Keeps an ordered list of DasTable_dtl records in the public ArrayList theList and exposes typed
 * add, get, remove and array access over it. The ArrayList constructor and setDasTable_dtlList
 * keep the caller's list itself, and getDasTable_dtlList hands it back, so changes made on either
 * side show on both.
 */
using System;
using System.Collections;
namespace com.priravik.rate.express.Entities
{
	[Serializable]
	public class DasTable_dtlCollection
	{
		public ArrayList theList = new ArrayList();
		public DasTable_dtlCollection()
		{
			theList = new ArrayList();
		}
		public DasTable_dtlCollection(ArrayList value)
		{
			theList = value;
		}
		public virtual IEnumerator iterator()
		{
			return theList.GetEnumerator();
		}
		public virtual int size()
		{
			return theList.Count;
		}
		public virtual ArrayList getDasTable_dtlList()
		{
			return theList;
		}
		public virtual void setDasTable_dtlList(ArrayList value)
		{
			theList = value;
		}
		public virtual void add(DasTable_dtl value)
		{
			theList.Add(value);
		}
		public virtual void add(int index,DasTable_dtl value)
		{
			// Valid indexes run from 0 to size() inclusive; inserting at size() appends.
			theList.Insert(index,value);
		}
		public virtual DasTable_dtl get(int index)
		{
			return (DasTable_dtl)theList[index];
		}
		public virtual void remove(int index)
		{
			theList.RemoveAt(index);
		}
		public virtual DasTable_dtl[] toArray()
		{
			// Copies the list first and throws InvalidCastException if any element is not a
			// DasTable_dtl.
			return (DasTable_dtl[])new ArrayList(theList).ToArray(typeof(DasTable_dtl));
		}
		public override string ToString()
		{
			return GetType().FullName;
		}
	}
}
