/*
 * Keeps clearance entry fee waivers in a java.util.ArrayList and offers typed access, array
 * conversion both ways, and a lookup that filters by account, both countries and ship date.
 * lookUpClearanceEntryFeeWaiver walks the list through iterator() and copies each matching waiver
 * into a new collection, leaving this one unchanged. GetEnumerator exposes the same iterator so
 * the collection works with C# foreach.
 */
namespace com.priravik.rate.ground.Entities
{
    using System;
    using ms = com.ms.vjsharp.lang;
    using java.util;

    [com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
    public class ClearanceEntryFeeWaiverCollection : java.io.Serializable
    {
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public ArrayList theList;
        private const long serialVersionUID = 1L;
        public ClearanceEntryFeeWaiverCollection()
        {
            theList = new ArrayList();
        }
        public virtual Iterator iterator()
        {
            return theList.listIterator();
        }
        public virtual int size()
        {
            return theList.size();
        }
        public virtual ArrayList getClearanceEntryFeeWaiverList()
        {
            return theList;
        }
        public virtual void setClearanceEntryFeeWaiverList(ArrayList value)
        {
            theList = value;
        }
        public virtual void add(ClearanceEntryFeeWaiver value)
        {
            theList.add(value);
        }
        public virtual ClearanceEntryFeeWaiver get(int index)
        {
            return (ClearanceEntryFeeWaiver)theList.get(index);
        }
        public virtual void remove(int index)
        {
            theList.remove(index);
        }
        public virtual ClearanceEntryFeeWaiver[] toArray()
        {
            return (ClearanceEntryFeeWaiver[])theList.toArray(new ClearanceEntryFeeWaiver[0]);
        }
        /// <summary>
        /// Gives the same result as toArray: a new array holding the current elements in list
        /// order.
        /// </summary>
        public virtual ClearanceEntryFeeWaiver[] getArray()
        {
            return (ClearanceEntryFeeWaiver[])theList.toArray(new ClearanceEntryFeeWaiver[0]);
        }
        /// <summary>
        /// Clears first, so a null or empty array leaves the list empty. Elements are added in
        /// array order, nulls included.
        /// </summary>
        public virtual void setArray(ClearanceEntryFeeWaiver[] value)
        {
            theList.clear();
            ClearanceEntryFeeWaiver waiver;
            int i;
            if (value != null && value.Length > 0)
            {
                for (i = 0; i < (value.Length); i++)
                {
                    waiver = value[i];
                    theList.add(waiver);
                }
            }
        }
        /// <summary>
        /// Returns a new collection that is empty when nothing matches and never null. Strings must
        /// match through StringImpl.equals with no upper-casing. The ship date window is inclusive:
        /// effective 100 and expiration 200 admit ship dates 100 through 200.
        /// </summary>
        public virtual ClearanceEntryFeeWaiverCollection lookUpClearanceEntryFeeWaiver(string accountNumber, string originCountry, string destCountry, long ship_date)
        {
            ClearanceEntryFeeWaiverCollection collection = new ClearanceEntryFeeWaiverCollection();
            Iterator it = iterator();
            ClearanceEntryFeeWaiver waiver;
            while (it.hasNext())
            {
                // An element that is not a waiver fails this cast, and a null element throws when
                // its account number is read.
                waiver = (ClearanceEntryFeeWaiver)it.next();
                if (ms.StringImpl.equals(accountNumber, waiver.getAccountNumber()) && ms.StringImpl.equals(originCountry, waiver.getOriginCountry()) && ms.StringImpl.equals(destCountry, waiver.getDestCountry()) && (ship_date >= waiver.getEffectiveDate() && ship_date <= waiver.getExpirationDate()))
                {
                    collection.add(waiver);
                }
            }
            return collection;
        }
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [com.ms.vjsharp.cor.JavaFlags(4227077)]
        public virtual object MemberwiseClone()
        {
            ms.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        [com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return ms.ObjectImpl.jloToString(this);
        }

        /// <summary>
        /// Returns the same list iterator, typed as IEnumerator, so C# foreach can walk the list.
        /// </summary>
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            return iterator();
        }
    }
}
