/*
 * Wraps a java.util.ArrayList of Mileage_dtl records behind typed accessors, and adds a lookup
 * that turns the first three characters of a destination ZIP into a list index. The list is shared
 * rather than copied: the constructor and setter store the caller's list, and the getter returns
 * that same instance.
 */
using System;
using System.Collections;
using com.priravik.rate.util;

namespace com.priravik.rate.express.Entities {
	public class Mileage_dtlCollection : System.Object, java.io.Serializable {
		public java.util.ArrayList theList = null;
		public Mileage_dtlCollection() {
			theList = new java.util.ArrayList();
		}
		
		public Mileage_dtlCollection(java.util.ArrayList value) {
			theList = value;
		}
		
		public virtual java.util.Iterator iterator() {
			return theList.listIterator();
		}
		
		public virtual int size() {
			return theList.size();
		}
		
		public virtual java.util.ArrayList getMileage_dtlList() {
			return theList;
		}
		
		public virtual void setMileage_dtlList(java.util.ArrayList value) {
			theList = value;
		}
		
		public virtual void add(Mileage_dtl value) {
			theList.add(value);
		}
		
		public virtual void  add(int index, Mileage_dtl value) {
			theList.add(index, (System.Object)value);
		}
		
		public virtual Mileage_dtl get(int index) {
			return (Mileage_dtl)theList.get(index);
		}
		
		public virtual void  remove(int index) {
			theList.remove(index);
		}
		
		public virtual Mileage_dtl[] toArray() {
			return (Mileage_dtl[])theList.toArray(new Mileage_dtl[0]);
		}
		
		public virtual Mileage_dtl findByZip(System.String destZip) {
			// destZip must have at least three characters, or Substring throws. Example: "60614"
			// gives zone 606, so the method returns theList.get(606) when the list holds 607 or
			// more records, and null otherwise.
			int zone = com.priravik.rate.util.Text.parseInt(destZip.Substring(0, 3));
			if (zone >= theList.size())
				return null;
			else
				return (Mileage_dtl)theList.get(zone);
		}
    }
}
