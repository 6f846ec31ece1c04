/*
 * Typed wrapper around a java.util.ArrayList of IntraCountryRateScale entries, adding typed add,
 * get and toArray over the list it holds.
 */
using java.util;
using System;
using CSharp = com.ms.vjsharp.lang;
namespace com.priravik.rate.express.Entities
{


    public class IntraCountryRateScaleCollection : java.io.Serializable
    {
        /// <summary>
        /// Public and replaceable through the constructor or the setter, so items of any type can
        /// be added to it directly; get then fails with a cast exception on such items.
        /// </summary>
        public ArrayList theList;

        public IntraCountryRateScaleCollection()
            : base()
        {
            theList = new ArrayList();
        }

        /// <summary>
        /// Keeps the given list itself, so later changes made through either reference are seen by
        /// both.
        /// </summary>
        public IntraCountryRateScaleCollection(ArrayList value)
            : base()
        {
            theList = value;
        }

        public virtual Iterator iterator()
        {
            return theList.listIterator();
        }

        public virtual int size()
        {
            return theList.size();
        }

        public virtual ArrayList getIntraCanadaRateScaleList()
        {
            return theList;
        }

        public virtual void setIntraCanadaRateScaleList(ArrayList value)
        {
            theList = value;
        }

        public virtual void add(IntraCountryRateScale value)
        {
            theList.add(value);
        }

        public virtual void add(int index, IntraCountryRateScale value)
        {
            theList.add(index, value);
        }

        /// <summary>
        /// An index out of range raises the list's out-of-bounds exception.
        /// </summary>
        public virtual IntraCountryRateScale get(int index)
        {
            return (IntraCountryRateScale)theList.get(index);
        }

        public virtual void remove(int index)
        {
            theList.remove(index);
        }

        public virtual IntraCountryRateScale[] toArray()
        {
            ArrayList LocalList = theList;
            // Passing a zero-length typed array lets the list allocate a new array of its own
            // size, so the result is a separate array.
            IntraCountryRateScale[] array = (IntraCountryRateScale[])LocalList.toArray(new IntraCountryRateScale[0]);
            return array;
        }

        public virtual object MemberwiseClone()
        {
            CSharp.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        public override string ToString()
        {
            return CSharp.ObjectImpl.jloToString(this);
        }
    }
}
