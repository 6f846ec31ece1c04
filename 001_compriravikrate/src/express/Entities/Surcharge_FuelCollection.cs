/*
 * Typed wrapper around a java.util.ArrayList of Surcharge_Fuel entries: add and get convert to and
 * from that type, while size, remove and iteration pass straight to the list. The list field is
 * public, and the ArrayList constructor and setter keep the caller's list object itself, so
 * changes made through it are seen here.
 */
namespace com.priravik.rate.express.Entities {
    using System;
    using java.lang;
    using java.util;
    using com.ms.vjsharp.lang;
    
    public class Surcharge_FuelCollection : java.io.Serializable {
        public ArrayList theList;
        public Surcharge_FuelCollection() {
            theList = new ArrayList();
        }
        public Surcharge_FuelCollection(ArrayList value) {
            theList = value;
        }
        public virtual Iterator iterator() {
            return (Iterator) theList.listIterator();
        }
        public virtual int size() {
            return theList.size();
        }
        public virtual ArrayList getSurcharge_FuelList() {
            return theList;
        }
        public virtual void setSurcharge_FuelList(ArrayList value) {
            theList = value;
        }
        public virtual void add(Surcharge_Fuel value) {
            theList.add(value);
        }
        public virtual void add(int index, Surcharge_Fuel value) {
            theList.add(index, value);
        }
        /// <summary>
        /// An element put in through the public list that is not a Surcharge_Fuel makes this cast
        /// throw.
        /// </summary>
        public virtual Surcharge_Fuel get(int index) {
            return (Surcharge_Fuel) theList.get(index);
        }
        public virtual void remove(int index) {
            theList.remove(index);
        }
        public virtual Surcharge_Fuel[] toArray() {
            return (Surcharge_Fuel[]) theList.toArray(new Surcharge_Fuel[0]);
        }
    }
}
