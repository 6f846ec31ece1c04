/*
 * Keeps an ordered java.util.ArrayList of DomesticRateTable_zoneDiscountWeightBreak items behind
 * typed add, get, remove and toArray methods. The list is shared, not copied: the ArrayList
 * constructor and the setter adopt the caller's list, and the getter and iterator expose the live
 * one, so a change made through any of them is seen by all.
 */
using System;
using java.util;
using com.priravik.rate.express;


namespace com.priravik.rate.express.Entities {
	public class DomesticRateTable_zoneDiscountWeightBreakCollection: java.io.Serializable {

		public ArrayList theList;

		/** Constructor
		 * @value
		 */
		public DomesticRateTable_zoneDiscountWeightBreakCollection() {
			theList = new ArrayList();
		}

		public DomesticRateTable_zoneDiscountWeightBreakCollection(ArrayList value) {
			theList = value;
		}

		public virtual Iterator iterator() {
			// The iterator walks the live list; a structural change to the list during iteration
			// makes the iterator fail with ConcurrentModificationException.
			return theList.listIterator();
		}

		public virtual int size() {
			return theList.size();
		}
		
		public virtual ArrayList getDomesticRateTable_zoneDiscountWeightBreakList() {
			return theList;
		}
		public virtual void  setDomesticRateTable_zoneDiscountWeightBreakList(ArrayList value) {

			theList = value;
		}

		public virtual void  add(DomesticRateTable_zoneDiscountWeightBreak value) {

			theList.add(value);
		}


		/** Inserts the element at the specified position in this list.
		 */
		public virtual void  add(int index, DomesticRateTable_zoneDiscountWeightBreak value) {
			theList.add(index, value);
		}

		public virtual DomesticRateTable_zoneDiscountWeightBreak get(int index) {
			return (DomesticRateTable_zoneDiscountWeightBreak) theList.get(index);
		}
		public virtual void  remove(int index) {

			theList.remove(index);
		}
		public virtual DomesticRateTable_zoneDiscountWeightBreak[] toArray() {
			ArrayList _theList = theList;

			// A zero-length typed array makes ArrayList.toArray allocate a new array of that
			// element type sized to the list, so an empty list gives an empty array, not null.
			return (DomesticRateTable_zoneDiscountWeightBreak[]) _theList.toArray(new DomesticRateTable_zoneDiscountWeightBreak[0]);
		}

        public new virtual object MemberwiseClone()  {
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		} //end:clone

		public override System.String ToString() {
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
