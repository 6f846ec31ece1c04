/*
 * Wraps an ArrayList of Mileage items behind get, add, remove, size, iterator and toArray methods,
 * each of which reads or changes the one list held in theList.
 */
using System;
namespace com.priravik.rate.express.Entities
{
	[System.Serializable]
	public class MileageCollection : System.Object
	{
		internal System.Collections.ArrayList theList;
		
		public MileageCollection()
		{
			theList = new System.Collections.ArrayList();
		}
		
		/// <summary>
		/// Keeps the caller's list itself, not a copy, so later changes through either reference
		/// show in both; a null list makes size, add, get and the other list calls throw
		/// NullReferenceException until setMileageList supplies one.
		/// </summary>
		public MileageCollection(System.Collections.ArrayList value)
		{
			theList = value;
		}
		
		/// <summary> Method iterator
		/// 
		/// </summary>
		public virtual System.Collections.IEnumerator iterator()
		{
			return theList.GetEnumerator();
		}
		
		/// <summary> Method size
		/// 
		/// </summary>
		public virtual int size()
		{
			return theList.Count;
		}
		
		public virtual System.Collections.ArrayList getMileageList()
		{
			return theList;
		}
		
		public virtual void  setMileageList(System.Collections.ArrayList value)
		{
			theList = value;
		}
		
		/// <summary> Method add
		/// 
		/// </summary>
		public virtual void  add(Mileage value)
		{
			theList.Add(value);
		}
		
		/// <summary> Method add
		/// 
		/// </summary>
		public virtual void  add(System.Int32 index, Mileage value)
		{
			// Index may range from 0 to size(); later items shift up one place.
			theList.Insert(index, value);
		}
		
		/// <summary> Method get
		/// 
		/// </summary>
		public virtual Mileage get(System.Int32 index)
		{
			return (Mileage) theList[index];
		}
		
		/// <summary> Method remove
		/// 
		/// </summary>
		public virtual void  remove(System.Int32 index)
		{
			theList.RemoveAt(index);
		}
		
		/// <summary> Method toArray
		/// 
		/// </summary>
		public virtual Mileage[] toArray()
		{
			System.Collections.ArrayList tmpTheList = theList;
			return (Mileage[]) tmpTheList.ToArray(typeof(Mileage));
		}
		
		/// <summary>
		/// Shallow copy: the clone shares the same ArrayList as this collection.
		/// </summary>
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
