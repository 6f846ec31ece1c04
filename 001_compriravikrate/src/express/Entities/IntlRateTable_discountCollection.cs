using java.io;
using java.util;
using com.priravik.rate.express.Entities;
namespace com.priravik.rate.express.Entities
{
	
	/// <summary>
	/// Typed wrapper around an ArrayList of IntlRateTable_discount records; theList is public and
	/// can be swapped directly.
	/// </summary>
	public class IntlRateTable_discountCollection:java.io.Serializable
	{
		/// <summary>Get the ArrayList of records.</summary>
        public java.util.ArrayList theList;
		
		/// <summary>Constructor</summary>
		public IntlRateTable_discountCollection():base()
		{
			theList = new java.util.ArrayList();
		}
		
		/// <summary>Constructor</summary>
		public IntlRateTable_discountCollection(java.util.ArrayList value):base()
		{
			// The list passed in is used as is, not copied, so outside changes to it show here.
			this.theList = value;
		}
		/// <summary>Provide an iterator if needed.</summary>
		public virtual java.util.Iterator iterator()
		{
			return this.theList.listIterator();
		}
		/// <summary>Get the size of the collection.</summary>
		public virtual int size()
		{
			return theList.size();
		}
		/// <summary>Get the value list.</summary>
		public virtual java.util.ArrayList getIntlRateTable_discountList()
		{
			return this.theList;
		}
		/// <summary>Set the value list.</summary>
		public virtual void  setIntlRateTable_discountList(java.util.ArrayList value)
		{
			this.theList = value;
		}
		/// <summary>Add a value to the list.</summary>
		public virtual void  add(com.priravik.rate.express.Entities.IntlRateTable_discount value)
		{
			this.theList.add(value);
		}
		/// <summary>Index a value in the list.</summary>
		public virtual void  add(int index, com.priravik.rate.express.Entities.IntlRateTable_discount value)
		{
			this.theList.add(index, value);
		}
		/// <summary>Retrieve a value from the list.</summary>
		public virtual com.priravik.rate.express.Entities.IntlRateTable_discount get(int index)
		{
			// The cast throws if the list holds anything other than IntlRateTable_discount.
			return (com.priravik.rate.express.Entities.IntlRateTable_discount) this.theList.get(index);
		}
		/// <summary>Remove a value from the list.</summary>
		public virtual void  remove(int index)
		{
			this.theList.remove(index);
		}
		/// <summary>Convert the list to an array.</summary>
		public virtual com.priravik.rate.express.Entities.IntlRateTable_discount[] toArray()
		{
			// Passing a typed zero-length array makes toArray return an IntlRateTable_discount
			// array, so the cast holds.
			return (com.priravik.rate.express.Entities.IntlRateTable_discount[]) (System.Object[]) this.theList.toArray(new com.priravik.rate.express.Entities.IntlRateTable_discount[0]);
		}
	}
}
