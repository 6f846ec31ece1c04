namespace com.priravik.rate.express.Entities {
    using System;
    /// <summary>
    /// An auto generated class from Castor XML. This class will give a collection
    /// instance of the element in a utility.  This is usefully when
    /// the element can occur many times in a object
    /// </summary>
    public class DasTableCollection : java.io.Serializable {
        /// <summary>
        /// The list is public and shared by reference, so callers of getDasTableList or iterator
        /// see and change the same storage as this wrapper.
        /// </summary>
        public java.util.ArrayList theList;

        public DasTableCollection() {
            theList = new java.util.ArrayList();
        }

        /// <summary>
        /// Keeps the passed list itself rather than a copy; a null value makes every later call
        /// throw.
        /// </summary>
        public DasTableCollection(java.util.ArrayList value) {
            theList = value;
        }

        public virtual java.util.Iterator iterator() {
            return theList.listIterator();
        }

        public virtual int size() {
            return theList.size();
        }

        public virtual java.util.ArrayList getDasTableList() {
            return theList;
        }

        public virtual void setDasTableList(java.util.ArrayList value) {
            theList = value;
        }

        public virtual void add(com.priravik.rate.express.Entities.DasTable value) {
            theList.add(value);
        }

        public virtual void add(int index, com.priravik.rate.express.Entities.DasTable value) {
            theList.add(index, value);
        }

        public virtual com.priravik.rate.express.Entities.DasTable get(int index) {
            return (com.priravik.rate.express.Entities.DasTable) theList.get(index);
        }

        public virtual void remove(int index) {
            theList.remove(index);
        }

        /// <summary>
        /// The typed empty array only fixes the element type; toArray allocates a right-sized array
        /// and throws if any element is not a DasTable.
        /// </summary>
        public virtual com.priravik.rate.express.Entities.DasTable[] toArray() {
            return (com.priravik.rate.express.Entities.DasTable[]) theList.toArray(new com.priravik.rate.express.Entities.DasTable[0]);
        }
    }
}
