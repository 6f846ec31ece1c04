/*
 * A typed wrapper over a java.util.ArrayList of DomesticRateTable_zoneDiscountInfo entries, with
 * add, get, remove and toArray methods that need no casts. The list field is public. Both the list
 * constructor and the setter keep the caller's list itself, not a copy, so the collection and the
 * caller share one list.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.priravik.rate.express.Entities
{
		[JavaInterfaces("1;java/io/Serializable;")]
		public class DomesticRateTable_zoneDiscountInfoCollection : System.Object, java.io.Serializable
		{
			[JavaFlags(0)]
			public java.util.ArrayList theList;
	 public DomesticRateTable_zoneDiscountInfoCollection()
	 {
	  theList = new java.util.ArrayList();
	 }
	        
			
	 /// <summary>
	 /// A null list is accepted here, but then every later method that touches the list throws.
	 /// </summary>
	 public DomesticRateTable_zoneDiscountInfoCollection(java.util.ArrayList value)
	 {
	  theList = value;
	 }
	 public virtual java.util.Iterator iterator()
	 {
	  return ((java.util.AbstractList) theList).listIterator();
	 }

	 public virtual int size()
	 {
	  return theList.size();
	 }
	 
	 public virtual java.util.ArrayList getDomesticRateTable_zoneDiscountInfoList()
	 {
	  return theList;
	 }
	        
	 public virtual void  setDomesticRateTable_zoneDiscountInfoList(java.util.ArrayList value)
	 {
	  theList = value;
	 }
	 
	 public virtual void  add(DomesticRateTable_zoneDiscountInfo value)
	 {
	  theList.add(value);
	 }
	 
	 /// <summary>
	 /// Inserts at index and shifts later entries up; index may range from 0 to size().
	 /// </summary>
	 public virtual void  add(int index, DomesticRateTable_zoneDiscountInfo value)
	 {
	  theList.add(index, value);
	 }
	 
	 public virtual DomesticRateTable_zoneDiscountInfo get(int index)
	 {
	  return (DomesticRateTable_zoneDiscountInfo) theList.get(index);
	 }
	 
	 public virtual void  remove(int index)
	 {
	  theList.remove(index);
	 }
	 
	 public virtual DomesticRateTable_zoneDiscountInfo[] toArray()
	 {
	  java.util.ArrayList theList2 = theList;
	  int size = theList.size();
	  // The exact-size typed array lets the result be cast back to the element type.
	  return (DomesticRateTable_zoneDiscountInfo[]) theList2.toArray((System.Object[]) new DomesticRateTable_zoneDiscountInfo[size]);
	 }

			[JavaFlags(4227077)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			
			[JavaFlags(4227073)]
			public override System.String ToString()
			{
				return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
}
