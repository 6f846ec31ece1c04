/*
 * Holds RSLocationIdService objects in a wrapped ArrayList, giving typed add, insert, get, remove
 * and array conversion over the same list that the getter and setter expose.
 */
using System;
using java.util;
using com.priravik.rate.express;


namespace com.priravik.rate.express.Entities {
	public class RSLocationIdServiceCollection: java.io.Serializable {

		public ArrayList theList;

		/** Constructor
		 * @value
		 */
		public RSLocationIdServiceCollection() {
			theList = new ArrayList();
		}

		public RSLocationIdServiceCollection(ArrayList value) {
			// Adopts value as the backing list without copying it; later changes the caller makes
			// to value show up here, and a null value leaves the collection unusable.
			theList = value;
		}

		public virtual Iterator iterator() {
			return theList.listIterator();
		}

		public virtual int size() {
			return theList.size();
		}
		
		public virtual ArrayList getRSLocationIdServiceList() {
			return theList;
		}
		public virtual void  setRSLocationIdServiceList(ArrayList value) {

			theList = value;
		}

		public virtual void  add(RSLocationIdService value) {

			theList.add(value);
		}


		/** Inserts the element at the specified position in this list.
		 */
		public virtual void  add(int index, RSLocationIdService value) {
			// index may run from 0 to size(), where 0 inserts at the front and size() appends;
			// later items shift up by one.
			theList.add(index, value);
		}

		public virtual RSLocationIdService get(int index) {
			return (RSLocationIdService) theList.get(index);
		}
		public virtual void  remove(int index) {

			theList.remove(index);
		}
		public virtual RSLocationIdService[] toArray() {
			ArrayList _theList = theList;

			return (RSLocationIdService[]) _theList.toArray(new RSLocationIdService[0]);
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
