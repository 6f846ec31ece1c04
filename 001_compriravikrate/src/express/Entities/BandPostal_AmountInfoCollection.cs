/*
 * Wraps a java.util ArrayList of BandPostal_AmountInfo items and gives typed add, get, remove and
 * array access over it. The constructor taking a list and the setter store the reference passed
 * in, so outside changes to that list show up here.
 */
using java.util;

namespace com.priravik.rate.express.Entities
{
    public class BandPostal_AmountInfoCollection : java.io.Serializable
    {
        public ArrayList theList;
        public BandPostal_AmountInfoCollection() { theList = new ArrayList(); }
        public BandPostal_AmountInfoCollection(ArrayList value) { theList = value; }

        public virtual Iterator iterator() { return theList.listIterator(); }
        public virtual int size() { return theList.size(); }

        public virtual ArrayList getBandPostal_AmountInfoList() {
            return theList;
        }

        public virtual void setBandPostal_AmountInfoList(ArrayList value) {
            theList = value;
        }

        public virtual void add(BandPostal_AmountInfo value) {
            theList.add(value);
        }

        public virtual void add(int index, BandPostal_AmountInfo value) {
            theList.add(index, value);
        }

        public virtual BandPostal_AmountInfo get(int index) {
            // The cast fails if something other than a BandPostal_AmountInfo was put into the
            // public list directly.
            return (BandPostal_AmountInfo)theList.get(index);
        }

        public virtual void remove(int index) {
            theList.remove(index);
        }

        public virtual BandPostal_AmountInfo[] toArray() {
            ArrayList temp = theList;

            // Passing an empty typed array lets the list return a new BandPostal_AmountInfo array
            // sized to its contents.
            return (BandPostal_AmountInfo[])temp.toArray(new BandPostal_AmountInfo[0]);
        }
    }
}
