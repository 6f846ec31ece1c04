/*
 * Holds PostalCode entries in a java.util.ArrayList and exposes list operations with
 * PostalCode-typed add, get and toArray.
 */
using java.util;
using System;
using CSharp = com.ms.vjsharp.lang;
namespace com.priravik.rate.express.Entities
{


    public class PostalCodeCollection : java.io.Serializable
    {
        /// <summary>
        /// Public field: anything stored through it directly bypasses the typed add methods.
        /// </summary>
        public ArrayList theList;

        public PostalCodeCollection()
            : base()
        {
            theList = new ArrayList();
        }

        /// <summary>
        /// Stores the caller's list, not a copy.
        /// </summary>
        public PostalCodeCollection(ArrayList value)
            : base()
        {
            theList = value;
        }

        /// <summary>
        /// Returns a list iterator over the live list, starting at the first item.
        /// </summary>
        public virtual Iterator iterator()
        {
            return theList.listIterator();
        }

        public virtual int size()
        {
            return theList.size();
        }

        public virtual ArrayList getPostalCodeList()
        {
            return theList;
        }

        public virtual void setPostalCodeList(ArrayList value)
        {
            theList = value;
        }

        public virtual void add(PostalCode value)
        {
            theList.add(value);
        }

        /// <summary>
        /// Inserts at the index and shifts later items up; the index must be from 0 to size().
        /// </summary>
        public virtual void add(int index, PostalCode value)
        {
            theList.add(index, value);
        }

        public virtual PostalCode get(int index)
        {
            return (PostalCode)theList.get(index);
        }

        public virtual void remove(int index)
        {
            theList.remove(index);
        }

        public virtual PostalCode[] toArray()
        {
            ArrayList LocalList = theList;
            // The result is a new PostalCode array sized to the list; changing it does not change
            // the list.
            PostalCode[] array = (PostalCode[])LocalList.toArray(new PostalCode[0]);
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
