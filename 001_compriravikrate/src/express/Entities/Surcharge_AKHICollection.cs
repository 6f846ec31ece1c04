/*
 * Keeps Surcharge_AKHI items in an ArrayList held in theList, which is internal, so other code in
 * the same assembly can read or replace it as well as the get and set list methods.
 */
using System;
namespace com.priravik.rate.express.Entities
{
	[System.Serializable]
	public class Surcharge_AKHICollection : System.Object
	{
		internal System.Collections.ArrayList theList;
		
		public Surcharge_AKHICollection()
		{
			theList = new System.Collections.ArrayList();
		}
		
		public Surcharge_AKHICollection(System.Collections.ArrayList value)
		{
			// The given list becomes the backing store as is; passing null leaves the collection
			// unusable until setSurcharge_AKHIList supplies a list.
			theList = value;
		}
		
		/// <summary> Method iterator
		/// 
		/// </summary>
		public virtual System.Collections.IEnumerator iterator()
		{
			// Adding or removing items while this enumerator is in use makes its next MoveNext
			// throw InvalidOperationException.
			return theList.GetEnumerator();
		}
		
		/// <summary> Method size
		/// 
		/// </summary>
		public virtual int size()
		{
			return theList.Count;
		}
		
		public virtual System.Collections.ArrayList getSurcharge_AKHIList()
		{
			return theList;
		}
		
		public virtual void  setSurcharge_AKHIList(System.Collections.ArrayList value)
		{
			theList = value;
		}
		
		/// <summary> Method add
		/// 
		/// </summary>
		public virtual void  add(Surcharge_AKHI value)
		{
			theList.Add(value);
		}
		
		/// <summary> Method add
		/// 
		/// </summary>
		public virtual void  add(System.Int32 index, Surcharge_AKHI value)
		{
			theList.Insert(index, value);
		}
		
		/// <summary> Method get
		/// 
		/// </summary>
		public virtual Surcharge_AKHI get(System.Int32 index)
		{
			return (Surcharge_AKHI) theList[index];
		}
		
		/// <summary> Method remove
		/// 
		/// </summary>
		public virtual void  remove(System.Int32 index)
		{
			// Later items move down one place, so removing while walking indexes upward skips the
			// item after each removal.
			theList.RemoveAt(index);
		}
		
		/// <summary> Method toArray
		/// 
		/// </summary>
		public virtual Surcharge_AKHI[] toArray()
		{
			System.Collections.ArrayList tmpTheList = theList;
			return (Surcharge_AKHI[]) tmpTheList.ToArray(typeof(Surcharge_AKHI));
		}
		
		public virtual System.Object Clone()
		{
			return MemberwiseClone();
		}
		
		public override System.String ToString()
		{
			return SupportClass.CastToString(this);
		}
	}
}
