/*
 * Wraps a java.util.ArrayList of ClearanceEntryFee objects with typed accessors and a filter.
 * lookUpClearanceEntryFee returns a new collection of the fees whose destination country and
 * customs currency match exactly and whose minimum-to-maximum range includes the amount.
 */
namespace com.priravik.rate.ground.Entities
{
	using System;
	using System.Collections;
	public class ClearanceEntryFeeCollection : java.io.Serializable
	{
		/// <summary>
		/// Public and replaceable through setClearanceEntryFeeList. get, the indexer, iterator and
		/// both array methods read whatever list this field holds at the time of the call.
		/// </summary>
		public java.util.ArrayList theList;
		private const long serialVersionUID = 1L;
		
		public ClearanceEntryFeeCollection()
		{
			theList = new java.util.ArrayList();
		}
		
		public virtual java.util.Iterator iterator()
		{
			return theList.listIterator();
		}
		
		public virtual int size()
		{
			return theList.size();
		}
		
		/// <summary>
		/// Returns the live list, not a copy.
		/// </summary>
		public virtual java.util.ArrayList getClearanceEntryFeeList()
		{
			return theList;
		}
		
		public virtual void  setClearanceEntryFeeList(java.util.ArrayList value)
		{
			theList = value;
		}
		
		public virtual void  add(ClearanceEntryFee value)
		{
			theList.add(value);
		}
		
		public virtual ClearanceEntryFee get(int index)
		{
			return (ClearanceEntryFee) theList.get(index);
		}
		
		public virtual void  remove(int index)
		{
			theList.remove(index);
		}
		
		/// <summary>
		/// toArray and getArray do the same thing: each returns a new array snapshot of the list.
		/// </summary>
		public virtual ClearanceEntryFee[] toArray()
		{
			return (ClearanceEntryFee[]) theList.toArray(new ClearanceEntryFee[0]);
		}
		
		public virtual ClearanceEntryFee[] getArray()
		{
			return (ClearanceEntryFee[]) theList.toArray(new ClearanceEntryFee[0]);
		}
		
		public virtual void  setArray(ClearanceEntryFee[] value)
		{
			// Clears first, so null or empty input leaves the collection empty.
			theList.clear();
			if (value != null && value.Length > 0)
			{
				for (int i = 0; i < value.Length; i++)
				{
					theList.add(value[i]);
				}
			}
		}
		
		public virtual ClearanceEntryFeeCollection lookUpClearanceEntryFee(System.String destCountry, System.String customsCurrency, double cstms_amt)
		{
			ClearanceEntryFeeCollection clearanceEntryFeeCollection = new ClearanceEntryFeeCollection();
			java.util.Iterator iter = iterator();
			while (iter.hasNext())
			{
				ClearanceEntryFee cef = (ClearanceEntryFee) iter.next();
				// Both bounds are inclusive, so a fee with minimum 0 and maximum 1000 matches an
				// amount of 1000. String.Equals on objects compares string values and treats two
				// nulls as equal.
				if ((System.String.Equals((System.Object) destCountry, (System.Object) cef.getDestCountry())) && (System.String.Equals((System.Object) customsCurrency, (System.Object) cef.getCustomsCurrency())) && (cstms_amt >= cef.getMinimum()) && (cstms_amt <= cef.getMaximum()))
				{
					clearanceEntryFeeCollection.add(cef);
				}
			}
			// Never null; an empty collection means no fee matched. The matching fee objects are
			// shared with this collection, not copied.
			return clearanceEntryFeeCollection;
		}

		public virtual ClearanceEntryFee this[int index]
		{
			get { return get(index); }
		}
	}
}
