/*
 * Wraps a java.util.ArrayList of Rsmatrix_Other entries, casting on get and toArray so callers
 * receive that type.
 */
using java.util;
using System;
using CSharp = com.ms.vjsharp.lang;
namespace com.priravik.rate.express.Entities
{


    public class Rsmatrix_OtherCollection : java.io.Serializable
    {
        /// <summary>
        /// Shared by every accessor; getRsmatrix_OtherList hands out this same list, not a copy.
        /// </summary>
        public ArrayList theList;

        public Rsmatrix_OtherCollection()
            : base()
        {
            theList = new ArrayList();
        }

        public Rsmatrix_OtherCollection(ArrayList value)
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

        public virtual ArrayList getRsmatrix_OtherList()
        {
            return theList;
        }

        /// <summary>
        /// Replaces the list wholesale; iterators taken earlier keep walking the old list.
        /// </summary>
        public virtual void setRsmatrix_OtherList(ArrayList value)
        {
            theList = value;
        }

        public virtual void add(Rsmatrix_Other value)
        {
            theList.add(value);
        }

        public virtual void add(int index, Rsmatrix_Other value)
        {
            theList.add(index, value);
        }

        public virtual Rsmatrix_Other get(int index)
        {
            // Casts the stored object, so an entry of another type put in through theList throws
            // here.
            return (Rsmatrix_Other)theList.get(index);
        }

        /// <summary>
        /// Removes by position and shifts later items down by one.
        /// </summary>
        public virtual void remove(int index)
        {
            theList.remove(index);
        }

        public virtual Rsmatrix_Other[] toArray()
        {
            ArrayList LocalList = theList;
            Rsmatrix_Other[] array = (Rsmatrix_Other[])LocalList.toArray(new Rsmatrix_Other[0]);
            return array;
        }

        /// <summary>
        /// A shallow copy, so the clone and this object share one theList.
        /// </summary>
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
