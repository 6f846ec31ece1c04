/*
 * Keeps a list of discount breaks and picks the break that applies to a weight. getDiscountBreak
 * sorts the list in place by minimum weight using MyComparator, then binary-searches it for the
 * last break whose minimum is at or below the weight divided by ten. The remaining members pass
 * straight through to the same list, so callers holding it also see the new order after a lookup.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using VJ = com.ms.vjsharp;
namespace com.priravik.rate.express.Entities
{
    public class IntlRateTable_discountBreakCollection : java.io.Serializable
    {
        [VJ.JavaFlags(0)]
        public java.util.ArrayList theList;
        
        /// <summary>
        /// The list must hold at least one entry, since an empty list leads to get(0) on an empty
        /// ArrayList, which throws.
        /// </summary>
        public virtual IntlRateTable_discountBreak getDiscountBreak(long weight)
        {
            IntlRateTable_discountBreakCollection.MyComparator comp = new IntlRateTable_discountBreakCollection.MyComparator(this);
            IntlRateTable_discountBreak discountBreakObj = new IntlRateTable_discountBreak();
            // The probe uses integer division, so a weight of 2505 searches for a minimum of 250.
            discountBreakObj.setWgtMinimum(weight / 10);
            // The sort reorders theList itself, so the list returned by
            // getIntlRateTable_discountBreakList comes back sorted after any lookup.
            java.util.Collections.sort(theList, comp);
            
            // On a miss, binarySearch returns -(insertionPoint)-1, so abs(min)-2 is the index just
            // below the insertion point; with minimums 0, 100 and 500 and a probe of 250, the
            // result is -3, which gives index 1, the 100 break.
            int min = java.util.Collections.binarySearch(theList, discountBreakObj, comp);
            if (min < 0)
            {
                min = java.lang.Math.abs(min) - 2;
                // A probe below every minimum yields -1 here, so the first (lowest) break is used
                // instead.
                if (min < 0) min = 0;
                else if (theList.size() == min) min = min + -1;
            }
            return (IntlRateTable_discountBreak)theList.get(min);
        }
        
        
        public class MyComparator : java.util.Comparator
        {
            [EditorBrowsable(EditorBrowsableState.Never)]
            [VJ.JavaFlags(0x8002)]
            private IntlRateTable_discountBreakCollection q;
            
            /// <summary>
            /// Orders breaks by ascending minimum weight, returning a negative value when o1 has
            /// the lower minimum.
            /// </summary>
            public virtual int compare(Object o1, Object o2)
            {
                long x = ((IntlRateTable_discountBreak)o1).getWgtMinimum();
                long y = ((IntlRateTable_discountBreak)o2).getWgtMinimum();
                return (int)((long)x - y);
            }
            
            [VJ.JavaFlags(0)]
            public MyComparator(IntlRateTable_discountBreakCollection paramq)
            {
                // A null argument makes the GetType call throw NullReferenceException, so the
                // comparator cannot be built without an owning collection.
                q = paramq;
                if (paramq == null)
                    paramq.GetType();
            }
        }
        
        public IntlRateTable_discountBreakCollection()
        {
            theList = new java.util.ArrayList();
        }
        
        /// <summary>
        /// Stores the caller's list reference, so later changes through either side show up in
        /// both; the setter behaves the same way.
        /// </summary>
        public IntlRateTable_discountBreakCollection(java.util.ArrayList value)
        {
            theList = value;
        }
        
        public virtual java.util.Iterator iterator()
        {
            return theList.listIterator();
        }
        public virtual int size()
        {
            return theList.size();
        }
        public virtual java.util.ArrayList getIntlRateTable_discountBreakList()
        {
            return theList;
        }
        public virtual void setIntlRateTable_discountBreakList(java.util.ArrayList value)
        {
            theList = value;
        }
        public virtual void add(IntlRateTable_discountBreak value)
        {
            theList.add(value);
        }
        public virtual void add(int index, IntlRateTable_discountBreak value)
        {
            theList.add(index, value);
        }
        public virtual IntlRateTable_discountBreak get(int index)
        {
            return (IntlRateTable_discountBreak)theList.get(index);
        }
        public virtual void remove(int index)
        {
            theList.remove(index);
        }
        public virtual IntlRateTable_discountBreak[] toArray()
        {
            java.util.ArrayList lst = theList;
            int len = 0;
            
            if (len >= 0)
            {
            }
            else
                throw new java.lang.NegativeArraySizeException();
            // len is always zero, so the array passed in only supplies the element type, and
            // toArray returns a new array sized to the list.
            return (IntlRateTable_discountBreak[])(Object[])lst.toArray(new IntlRateTable_discountBreak[len]);
        }
    }
}
