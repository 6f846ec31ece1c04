using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using java.io;
using java.lang;
using java.util;

namespace com.priravik.rate.express.Entities
{
	
	/// <summary> 
	/// Holds a collection of rate table.
	/// </summary>
	[Serializable()]
	public class DomesticRateTableCollection:java.io.Serializable
	{
        public java.util.ArrayList theList;
		
		/// <summary>Constructs this collection</summary>
		public DomesticRateTableCollection():base()
		{
			theList = new java.util.ArrayList();
		}
		
		/// <summary>Constructs this collection from a preexisting object
		/// represented as an ArrayList.
		/// 
		/// </summary>
		public DomesticRateTableCollection(java.util.ArrayList value)
		{
			// Keeps the caller's list by reference.
			theList = value;
		}
		
		/// <summary>
		/// Get the java.util.Iterator object for this bean.
		/// </summary>
		/// <returns> A java.util.Iterator for use in reading this object.
		/// 
		/// </returns>
		public virtual java.util.Iterator iterator()
		{return (java.util.Iterator) ((java.util.AbstractList) theList).listIterator();
		}
		
		/// <summary>
		/// Get the number of DomesticRateTables in this object.
		/// </summary>
        /// <returns> The number of DomesticRateTables in this object.
		/// 
		/// </returns>
		public virtual int size()
		{
			return theList.size();
		}
		
		/// <summary>Get the member DomesticRateTableList for this object.
		/// 
		/// </summary>
		public virtual java.util.ArrayList getDomesticRateTableList()
		{
			return theList;
		}
		
		/// <summary>Set the member DomesticRateTableList for this object.
		/// 
		/// </summary>
		public virtual void  setDomesticRateTableList(java.util.ArrayList value)
		{
			theList = value;
		}
		
		/// <summary>Add a member DomesticRateTableList to this object.
		/// 
		/// </summary>
		public virtual void  add(DomesticRateTable value)
		{
			theList.add((System.Object) value);
		}
		
		/// <summary>Add an member DomesticRateTableList to this object at a specific
		/// index.
		/// 
		/// </summary>
		public virtual void  add(int index, DomesticRateTable value)
		{
			theList.add((int) index, (System.Object) value);
		}
		
		/// <summary>Get the member DomesticRateTableList at the specified
		/// index.  
		/// 
		/// </summary>
		public virtual DomesticRateTable get(int index)
		{
			return (DomesticRateTable) theList.get(index);
		}
		
		/// <summary>
		/// Remove the member DomesticRateTableList at the specified
		/// index.
		/// 
		/// </summary>
		public virtual void  remove(int index)
		{
			theList.remove((int) index);
		}
		
		///<remarks>
		/// Get method can not fail - warnings unavoidable due to generic collection framework
		/// </remarks>
		public virtual DomesticRateTable[] toArray()
		{
			// Returns a new typed array; later list changes are not reflected in it.
			return (DomesticRateTable[]) theList.toArray(new DomesticRateTable[0]);
		}
		override public System.String ToString()
        {
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
