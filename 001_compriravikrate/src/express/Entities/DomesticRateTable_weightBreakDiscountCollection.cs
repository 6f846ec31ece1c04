/*
 * Typed wrapper around a java.util.ArrayList of DomesticRateTable_weightBreakDiscount entries,
 * marked Serializable. Every method delegates to the single list field, so the getter, setter,
 * list constructor and public field all expose the same list object.
 */
namespace com.priravik.rate.express.Entities
{
    using System;
    using java.io;
    using java.util;

    [com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
    public class DomesticRateTable_weightBreakDiscountCollection : Serializable
    {
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public ArrayList theList;
    
        public DomesticRateTable_weightBreakDiscountCollection()
        {
            this.theList = new ArrayList();
        }
    
        /// <summary>
        /// Keeps the given list itself, not a copy, so later changes by the caller show through
        /// this collection.
        /// </summary>
        public DomesticRateTable_weightBreakDiscountCollection(ArrayList value)
        {
            this.theList = value;
        }
    
        public virtual Iterator iterator()
        {
            // Returns a ListIterator over the live list, so removing through it changes this
            // collection.
            return this.theList.listIterator();
        }
    
        public virtual int size()
        {
            return this.theList.size();
        }
    
        public virtual ArrayList getDomesticRateTable_weightBreakDiscountList()
        {
            return this.theList;
        }
    
        public virtual void setDomesticRateTable_weightBreakDiscountList(ArrayList value)
        {
            this.theList = value;
        }
    
        public virtual void add(DomesticRateTable_weightBreakDiscount value)
        {
            this.theList.add(value);
        }
    
        public virtual void add(int index, DomesticRateTable_weightBreakDiscount value)
        {
            // Inserts at index and shifts later entries up; index must be between 0 and size().
            this.theList.add(index, value);
        }
    
        public virtual DomesticRateTable_weightBreakDiscount get(int index)
        {
            // Casts on read; because the list can be set or filled from outside, an element of
            // another type makes this cast throw.
            return (DomesticRateTable_weightBreakDiscount) this.theList.get(index);
        }
    
        public virtual void remove(int index)
        {
            this.theList.remove(index);
        }
    
        public virtual DomesticRateTable_weightBreakDiscount[] toArray()
        {
            // The zero-length array only supplies the element type; the list allocates a new array
            // of size() entries.
            return (DomesticRateTable_weightBreakDiscount[]) this.theList.toArray(new DomesticRateTable_weightBreakDiscount[0]);
        }
    
        [com.ms.vjsharp.cor.JavaFlags(4227077)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    
        [com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
