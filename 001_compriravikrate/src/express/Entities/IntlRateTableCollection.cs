/*
 * Wraps a java.util.ArrayList of IntlRateTable entries with typed add, get, remove and toArray
 * members. theList is public, and both the convenience constructor and the setter store the
 * caller's list itself. Changes made through either reference are therefore seen by the other.
 */
using System;

namespace com.priravik.rate.express.Entities
{
    public class IntlRateTableCollection : java.io.Serializable
    {
        public java.util.ArrayList theList;

        /**
		 * default constructor
		 */
        public IntlRateTableCollection()
        {
            theList = new java.util.ArrayList();
        }

        /**
		 * convenience constructor
		 */
        public IntlRateTableCollection(java.util.ArrayList value)
        {
            // The list is neither copied nor checked for null. A null value makes later members
            // throw when they call into theList.
            theList = value;
        }

        public virtual java.util.Iterator iterator() {
            return theList.listIterator();
        }

        public virtual int size() {
            return theList.size();
        }

        public virtual java.util.ArrayList getIntlRateTableList() {
            return theList;
        }

        public virtual void setIntlRateTableList(java.util.ArrayList value) {
            theList = value;
        }

        public virtual void add(IntlRateTable value) {
            theList.add(value);
        }

        public virtual void add(int index, IntlRateTable value) {
            theList.add(index, value);
        }

        public virtual IntlRateTable get(int index) {
            // The cast throws InvalidCastException if something other than an IntlRateTable was
            // put into theList directly.
            return (IntlRateTable)theList.get(index);
        }

        public virtual void remove(int index) {
            theList.remove(index);
        }

        public virtual IntlRateTable[] toArray() {
            int numRows;
            numRows = 0;
            // Passing a zero-length IntlRateTable array lets toArray allocate a new array of the
            // list's size with that element type, which makes the cast valid.
            return (IntlRateTable[])theList.toArray(new IntlRateTable[numRows]);
        }

        public virtual object MemberwiseClone() {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        public override string ToString() {
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
