/*
 * Wraps a java.util.ArrayList of xxPostal_dtl items behind typed add, get, remove and toArray
 * methods, so callers avoid casting. The list itself is public and can be swapped out through the
 * constructor or setter, which keep the caller's list rather than a copy.
 */
namespace com.priravik.rate.express.Entities
{
    using System;
    using ms = com.ms.vjsharp.lang;
    using java.util;

    [com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
    public class xxPostal_dtlCollection : java.io.Serializable
    {
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public ArrayList theList;
        public xxPostal_dtlCollection()
        {
            theList = new ArrayList();
        }
        public xxPostal_dtlCollection(ArrayList value)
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
        public virtual ArrayList getxxPostal_dtlList()
        {
            return theList;
        }
        public virtual void setxxPostal_dtlList(ArrayList value)
        {
            theList = value;
        }
        public virtual void add(xxPostal_dtl value)
        {
            theList.add(value);
        }
        public virtual void add(int index, xxPostal_dtl value)
        {
            // Inserts at index and shifts later items; 0 to size() is the valid range.
            theList.add(index, value);
        }
        public virtual xxPostal_dtl get(int index)
        {
            return (xxPostal_dtl)theList.get(index);
        }
        public virtual void remove(int index)
        {
            theList.remove(index);
        }
        public virtual xxPostal_dtl[] toArray()
        {
            // The zero-length array tells toArray the element type, so a list of size 3 gives a
            // new xxPostal_dtl[3].
            return (xxPostal_dtl[])theList.toArray(new xxPostal_dtl[0]);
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
    }
}
