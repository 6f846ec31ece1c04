namespace com.priravik.rate.express.Entities {
    using System;
    /// <summary>
    /// An auto generated class from Castor XML. This class will give a collection
    /// instance of the element in a utility.  This is usefully when
    /// the element can occur many times in a object
    /// </summary>
    public class ZoneSegmentCollection : java.io.Serializable {
        /// <summary>
        /// Public and returned by reference, so outside code can change the segments directly.
        /// </summary>
        public java.util.ArrayList theList;

        public ZoneSegmentCollection() {
            theList = new java.util.ArrayList();
        }

        /// <summary>
        /// Keeps the caller's list, not a copy; null makes every later call fail.
        /// </summary>
        public ZoneSegmentCollection(java.util.ArrayList value) {
            theList = value;
        }

        public virtual java.util.Iterator iterator() {
            return theList.listIterator();
        }

        public virtual int size() {
            return theList.size();
        }

        public virtual java.util.ArrayList getZoneSegmentList() {
            return theList;
        }

        public virtual void setZoneSegmentList(java.util.ArrayList value) {
            theList = value;
        }

        public virtual void add(com.priravik.rate.express.Entities.ZoneSegment value) {
            theList.add(value);
        }

        public virtual void add(int index, com.priravik.rate.express.Entities.ZoneSegment value) {
            theList.add(index, value);
        }

        /// <summary>
        /// Throws outside 0..size()-1, or on an element that is not a ZoneSegment.
        /// </summary>
        public virtual com.priravik.rate.express.Entities.ZoneSegment get(int index) {
            return (com.priravik.rate.express.Entities.ZoneSegment) theList.get(index);
        }

        public virtual void remove(int index) {
            theList.remove(index);
        }

        /// <summary>
        /// The empty typed array only sets the result type; a correctly sized array is allocated.
        /// </summary>
        public virtual com.priravik.rate.express.Entities.ZoneSegment[] toArray() {
            return (com.priravik.rate.express.Entities.ZoneSegment[]) theList.toArray(new com.priravik.rate.express.Entities.ZoneSegment[0]);
        }
    }
}
