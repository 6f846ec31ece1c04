/*
 * Wraps one java.util.ArrayList of IntraCountryRateScale_dfltDiscount entries and forwards each
 * list operation to it, casting elements back to that type on the way out. The list is a public
 * field, and the list-taking constructor and setter store the caller's reference itself, so
 * changes made through either side show up in both.
 */
namespace com.priravik.rate.express.Entities {
    using System;
    /// <summary>
    /// An auto generated class from Castor XML. This class will give a collection
    /// instance of the element in a utility.  This is usefully when
    /// the element can occur many times in a object
    /// </summary>
    public class IntraCountryRateScale_dfltDiscountCollection : java.io.Serializable {
        public java.util.ArrayList theList;

        public IntraCountryRateScale_dfltDiscountCollection() {
            theList = new java.util.ArrayList();
        }

        /// <summary>
        /// Keeps the given list, not a copy; passing null leaves a collection whose methods fail on
        /// first use.
        /// </summary>
        public IntraCountryRateScale_dfltDiscountCollection(java.util.ArrayList value) {
            theList = value;
        }

        public virtual java.util.Iterator iterator() {
            return theList.listIterator();
        }

        public virtual int size() {
            return theList.size();
        }

        public virtual java.util.ArrayList getIntraCanadaRateScale_dfltDiscountList() {
            return theList;
        }

        public virtual void setIntraCanadaRateScale_dfltDiscountList(java.util.ArrayList value) {
            theList = value;
        }

        public virtual void add(com.priravik.rate.express.Entities.IntraCountryRateScale_dfltDiscount value) {
            theList.add(value);
        }

        public virtual void add(int index, com.priravik.rate.express.Entities.IntraCountryRateScale_dfltDiscount value) {
            theList.add(index, value);
        }

        /// <summary>
        /// The cast fails at run time if the list, reached directly or through the setter, holds an
        /// object of another type.
        /// </summary>
        public virtual com.priravik.rate.express.Entities.IntraCountryRateScale_dfltDiscount get(int index) {
            return (com.priravik.rate.express.Entities.IntraCountryRateScale_dfltDiscount) theList.get(index);
        }

        public virtual void remove(int index) {
            theList.remove(index);
        }

        /// <summary>
        /// A zero-length typed array makes toArray allocate a new array of that element type sized
        /// to the list, so an empty collection yields an empty array.
        /// </summary>
        public virtual com.priravik.rate.express.Entities.IntraCountryRateScale_dfltDiscount[] toArray() {
            return (com.priravik.rate.express.Entities.IntraCountryRateScale_dfltDiscount[]) theList.toArray(new com.priravik.rate.express.Entities.IntraCountryRateScale_dfltDiscount[0]);
        }
    }
}
