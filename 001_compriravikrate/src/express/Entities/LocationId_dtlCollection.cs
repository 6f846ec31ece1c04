/*
 * Wraps an ArrayList of LocationId_dtl objects with typed access; the wrapped list is taken and
 * handed out by reference, so the collection and any caller holding the list share one set of
 * elements.
 */
using System;
using java.util;
using com.priravik.rate.express;


namespace com.priravik.rate.express.Entities {
	public class LocationId_dtlCollection: java.io.Serializable {

		/// <summary>
		/// The no-argument constructor sets this to a fresh empty list; the other constructor and
		/// the setter can leave it null, after which size, add and iterator throw.
		/// </summary>
		public ArrayList theList;

		/** Constructor
		 * @value
		 */
		public LocationId_dtlCollection() {
			theList = new ArrayList();
		}

		public LocationId_dtlCollection(ArrayList value) {
			theList = value;
		}

		public virtual Iterator iterator() {
			return theList.listIterator();
		}

		public virtual int size() {
			return theList.size();
		}
		
		public virtual ArrayList getLocationId_dtlList() {
			return theList;
		}
		public virtual void  setLocationId_dtlList(ArrayList value) {

			theList = value;
		}

		public virtual void  add(LocationId_dtl value) {

			theList.add(value);
		}


		/** Inserts the element at the specified position in this list.
		 */
		public virtual void  add(int index, LocationId_dtl value) {
			theList.add(index, value);
		}

		public virtual LocationId_dtl get(int index) {
			// Casts the stored element; an index outside 0 to size()-1 throws from ArrayList.get.
			return (LocationId_dtl) theList.get(index);
		}
		public virtual void  remove(int index) {

			theList.remove(index);
		}
		public virtual LocationId_dtl[] toArray() {
			ArrayList _theList = theList;

			return (LocationId_dtl[]) _theList.toArray(new LocationId_dtl[0]);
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
