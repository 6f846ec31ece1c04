/*
 * Holds RSProvinceService entries in one ArrayList with index-based insert, read and remove plus a
 * typed array copy; the element type is checked only when an entry is read back or copied, not
 * when a list is handed in.
 */
using System;
using System.Collections;
using Exception = System.Exception;

namespace com.priravik.rate.express.Entities
{
	[Serializable]
	public class RSProvinceServiceCollection : System.Object
	{
		internal System.Collections.ArrayList theList;
		public RSProvinceServiceCollection()
		{
			theList = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Keeps the caller's list by reference, so later edits by either side are shared; passing
		/// null makes every later call on this collection fail on the null list.
		/// </summary>
		public RSProvinceServiceCollection(System.Collections.ArrayList value)
		{
			theList = value;
		}
		public virtual System.Collections.IEnumerator iterator()
		{
			return theList.GetEnumerator();
		}
		public virtual int size()
		{
			return theList.Count;
		}
		public virtual System.Collections.ArrayList getRSProvinceServiceList()
		{
			return theList;
		}
		public virtual void setRSProvinceServiceList(System.Collections.ArrayList value)
		{
			theList = value;
		}
		public virtual void add(RSProvinceService value)
		{
			theList.Add(value);
		}
		public virtual void add(int index, RSProvinceService value)
		{
			theList.Insert(index, value);
		}
		public virtual RSProvinceService get(int index)
		{
			return (RSProvinceService) theList[index];
		}
		public virtual void remove(int index)
		{
			theList.RemoveAt(index);
		}
		public virtual RSProvinceService[] toArray()
		{
			return (RSProvinceService[]) theList.ToArray(typeof(RSProvinceService));
		}
	}
}
