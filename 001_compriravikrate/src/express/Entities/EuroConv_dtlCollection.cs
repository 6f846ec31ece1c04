/*
 * Typed wrapper around a java.util.ArrayList of EuroConv_dtl entries: add and get cast to and from
 * that type, while size, remove and iteration go straight to the list. The list field is public,
 * and both the ArrayList constructor and the setter keep the caller's list object, so outside
 * changes to that list are seen here.
 */
namespace com.priravik.rate.express.Entities {
    using System;
    using java.lang;
    using java.util;
    using com.ms.vjsharp.lang;
    
    public class EuroConv_dtlCollection : java.io.Serializable {
        public ArrayList theList;
        public EuroConv_dtlCollection() {
            theList = new ArrayList();
        }
        public EuroConv_dtlCollection(ArrayList value) {
            theList = value;
        }
        public virtual Iterator iterator() {
            return (Iterator) theList.listIterator();
        }
        public virtual int size() {
            return theList.size();
        }
        public virtual ArrayList getEuroConv_dtlList() {
            return theList;
        }
        public virtual void setEuroConv_dtlList(ArrayList value) {
            theList = value;
        }
        public virtual void add(EuroConv_dtl value) {
            theList.add(value);
        }
        public virtual void add(int index, EuroConv_dtl value) {
            theList.add(index, value);
        }
        public virtual EuroConv_dtl get(int index) {
            return (EuroConv_dtl) theList.get(index);
        }
        public virtual void remove(int index) {
            theList.remove(index);
        }
        /// <summary>
        /// The zero-length typed array makes the result an EuroConv_dtl[] sized to the list.
        /// </summary>
        public virtual EuroConv_dtl[] toArray() {
            return (EuroConv_dtl[]) theList.toArray(new EuroConv_dtl[0]);
        }
    }
}
