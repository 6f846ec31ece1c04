namespace com.priravik.rate.express.Entities {
    using System;
    /// <summary>
    /// An auto generated class from Castor XML. This class will give a collection
    /// instance of the element in a utility.  This is usefully when
    /// the element can occur many times in a object
    /// </summary>
    public class PostalCode_dtlCollection : java.io.Serializable {
        /// <summary>
        /// Public and shared by reference: changes made through getPostalCode_dtlList or the
        /// iterator affect this collection directly.
        /// </summary>
        public java.util.ArrayList theList;

        public PostalCode_dtlCollection() {
            theList = new java.util.ArrayList();
        }

        /// <summary>
        /// Adopts the given list without copying; passing null leaves the collection unusable until
        /// setPostalCode_dtlList is called.
        /// </summary>
        public PostalCode_dtlCollection(java.util.ArrayList value) {
            theList = value;
        }

        public virtual java.util.Iterator iterator() {
            return theList.listIterator();
        }

        public virtual int size() {
            return theList.size();
        }

        public virtual java.util.ArrayList getPostalCode_dtlList() {
            return theList;
        }

        public virtual void setPostalCode_dtlList(java.util.ArrayList value) {
            theList = value;
        }

        public virtual void add(com.priravik.rate.express.Entities.PostalCode_dtl value) {
            theList.add(value);
        }

        public virtual void add(int index, com.priravik.rate.express.Entities.PostalCode_dtl value) {
            theList.add(index, value);
        }

        /// <summary>
        /// Throws on an index outside 0..size()-1 and on an element that is not a PostalCode_dtl.
        /// </summary>
        public virtual com.priravik.rate.express.Entities.PostalCode_dtl get(int index) {
            return (com.priravik.rate.express.Entities.PostalCode_dtl) theList.get(index);
        }

        public virtual void remove(int index) {
            theList.remove(index);
        }

        public virtual com.priravik.rate.express.Entities.PostalCode_dtl[] toArray() {
            return (com.priravik.rate.express.Entities.PostalCode_dtl[]) theList.toArray(new com.priravik.rate.express.Entities.PostalCode_dtl[0]);
        }
    }
}
