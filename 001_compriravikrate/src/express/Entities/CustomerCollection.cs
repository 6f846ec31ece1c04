/*
 * Wraps a java.util.ArrayList of Customer objects in typed add, get and toArray methods and marks
 * it serializable.
 */
using System;
using java.util;

namespace com.priravik.rate.express.Entities{

	public class CustomerCollection : java.io.Serializable{
		public ArrayList theList;

		public CustomerCollection()
		{
			theList = new ArrayList();
		}
		
		/// <summary>
		/// Keeps the passed list itself rather than a copy, so changes made through either
		/// reference show in both.
		/// </summary>
		public CustomerCollection(ArrayList value)
		{
			theList = value;
		}
		
		public virtual Iterator iterator()
		{
			return theList.listIterator();
		}
		
		public virtual int size()
		{
			return theList.size();
		}		

		public virtual ArrayList getCustomerList()
		{
			return theList;
		}

		public virtual void setCustomerList(ArrayList value)
		{
			theList = value;
		}	

		public virtual void add(Customer value)
		{
			theList.add(value);
		}
		
		public virtual void add(int index, Customer value)
		{
			theList.add(index, value);
		}
		
		/// <summary>
		/// The cast happens on the way out, so a non-Customer put into the list directly fails here
		/// rather than when it was added.
		/// </summary>
		public virtual Customer get(int index)
		{
			return (Customer)theList.get(index);
		}

		public virtual void remove(int index)
		{
			theList.remove(index);
		}
		
		public virtual Customer[] toArray()
		{
			return (Customer[])theList.toArray(new Customer[0]);
		}
    }
}
