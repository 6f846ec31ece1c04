/*
 * Holds ProvinceServiceTable_dtl records in the public ArrayList theList, with typed add, insert,
 * get and remove and a copying toArray. The ArrayList passed to the constructor or to
 * setProvinceServiceTable_dtlList is stored as is, not copied, so the caller and this collection
 * share one list.
 */
using System;
using System.Collections;
namespace com.priravik.rate.express.Entities
{
	[Serializable]
	public class ProvinceServiceTable_dtlCollection
	{
		public ArrayList theList = new ArrayList();
		public ProvinceServiceTable_dtlCollection()
		{
			theList = new ArrayList();
		}
		public ProvinceServiceTable_dtlCollection(ArrayList value)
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
		public virtual ArrayList getProvinceServiceTable_dtlList()
		{
			return theList;
		}
		public virtual void setProvinceServiceTable_dtlList(ArrayList value)
		{
			theList = value;
		}
		public virtual void add(ProvinceServiceTable_dtl value)
		{
			theList.Add(value);
		}
		public virtual void add(int index,ProvinceServiceTable_dtl value)
		{
			theList.Insert(index,value);
		}
		public virtual ProvinceServiceTable_dtl get(int index)
		{
			// The cast throws InvalidCastException if the slot holds another type; an index
			// outside 0..size()-1 throws ArgumentOutOfRangeException.
			return (ProvinceServiceTable_dtl)theList[index];
		}
		public virtual void remove(int index)
		{
			theList.RemoveAt(index);
		}
		public virtual ProvinceServiceTable_dtl[] toArray()
		{
			// The result is a new typed array, so changing it leaves theList unchanged.
			return (ProvinceServiceTable_dtl[])new ArrayList(theList).ToArray(typeof(ProvinceServiceTable_dtl));
		}
		public override string ToString()
		{
			return GetType().FullName;
		}
	}
}
