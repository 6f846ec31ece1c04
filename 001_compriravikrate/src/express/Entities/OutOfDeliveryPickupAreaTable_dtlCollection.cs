/*
 * Holds OutOfDeliveryPickupAreaTable_dtl items in an ArrayList and exposes them by index, as an
 * enumerator or as a typed array.
 */
using System;
namespace com.priravik.rate.express.Entities
{
	[System.Serializable]
	public class OutOfDeliveryPickupAreaTable_dtlCollection : System.Object
	{
		internal System.Collections.ArrayList theList;
		
		public OutOfDeliveryPickupAreaTable_dtlCollection()
		{
			theList = new System.Collections.ArrayList();
		}
		
		public OutOfDeliveryPickupAreaTable_dtlCollection(System.Collections.ArrayList value)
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
		
		/// <summary>
		/// Hands out the live list, so items added to it directly bypass the typed add methods and
		/// are checked only when get or toArray casts them.
		/// </summary>
		public virtual System.Collections.ArrayList getOutOfDeliveryPickupAreaTable_dtlList()
		{
			return theList;
		}
		
		public virtual void  setOutOfDeliveryPickupAreaTable_dtlList(System.Collections.ArrayList value)
		{
			theList = value;
		}
		
		/// <summary> Method add
		/// 
		/// </summary>
		public virtual void  add(OutOfDeliveryPickupAreaTable_dtl value)
		{
			theList.Add(value);
		}
		
		/// <summary> Method add
		/// 
		/// </summary>
		public virtual void  add(System.Int32 index, OutOfDeliveryPickupAreaTable_dtl value)
		{
			theList.Insert(index, value);
		}
		
		/// <summary> Method get
		/// 
		/// </summary>
		public virtual OutOfDeliveryPickupAreaTable_dtl get(System.Int32 index)
		{
			// Throws InvalidCastException if the item at index is of another type, and
			// ArgumentOutOfRangeException if index is outside 0 to size() - 1.
			return (OutOfDeliveryPickupAreaTable_dtl) theList[index];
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
		public virtual OutOfDeliveryPickupAreaTable_dtl[] toArray()
		{
			System.Collections.ArrayList tmpTheList = theList;
			// ToArray with the element type copies into a typed array, so a single item of another
			// type makes the whole call throw InvalidCastException.
			return (OutOfDeliveryPickupAreaTable_dtl[]) tmpTheList.ToArray(typeof(OutOfDeliveryPickupAreaTable_dtl));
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
