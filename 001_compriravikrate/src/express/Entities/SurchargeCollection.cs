using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using java.io;
using java.lang;
using java.util;
namespace com.priravik.rate.express.Entities
{
    /// <summary> 
    /// Holds a collection of surcharges.
    /// </summary>
    [Serializable()]
    public class SurchargeCollection : java.io.Serializable
    {
        public java.util.ArrayList theList;

        /// <summary>Constructs this collection</summary>
        public SurchargeCollection()
        {
            theList = new java.util.ArrayList();
		}

        /// <summary>Constructs this collection from a preexisting object
        /// represented as an ArrayList.
        /// </summary>
        public SurchargeCollection(java.util.ArrayList value)
        {
            // The given list is stored, not copied, so later changes to it show here.
            theList = value;
        }

        /// <summary>
        /// Get the java.util.Iterator object for this bean.
        /// </summary>
        /// <returns> A java.util.Iterator for use in reading this object.
        /// 
        /// </returns>
        public virtual java.util.Iterator iterator()
        {
            // Assumes the list is a java.util AbstractList; any other list type fails the cast.
            return (java.util.Iterator) ((java.util.AbstractList) theList).listIterator();
        }

        /// <summary>
        /// Get the number of SurchargeS in this object.
        /// </summary>
        /// <returns> The number of SurchargeS in this object.
        /// 
        /// </returns>
        public virtual int size()
        {
            return theList.size();
        }

        /// <summary>Get the member SurchargeList for this object.
        /// 
        /// </summary>
        public virtual java.util.ArrayList getSurchargeList()
        {
            return theList;
        }

        /// <summary>Set the member SurchargeList for this object.
        /// 
        /// </summary>
        public virtual void setSurchargeList(java.util.ArrayList value)
        {
            theList = value;
        }

        /// <summary>Add a member Surcharge to this object.
        /// 
        /// </summary>
        public virtual void add(Surcharge value)
        {
            // Nulls and duplicates are accepted, since the list does not check.
            theList.add((System.Object) value);
        }

        /// <summary>Add an member Surcharge to this object at a specific
        /// index.
        /// 
        /// </summary>
        public virtual void add(int index,
                                Surcharge value)
        {
            theList.add((int) index,
                        (System.Object) value);
        }

        /// <summary>Get the member Surcharge at the specified
        /// index.  
        /// 
        /// </summary>
        public virtual Surcharge get(int index)
        {
            return (Surcharge) theList.get(index);
        }

        /// <summary>
        /// Remove the member SurchargeList at the specified
        /// index.
        /// 
        /// </summary>
        public virtual void remove(int index)
        {
            theList.remove((int) index);
        }

        ///<remarks>
        ///
        /// Get method can not fail - warnings unavoidable due to generic collection framework
        /// </remarks>
        
        public virtual Surcharge[] toArray()
        {
            // Every element must be a Surcharge or the array store fails.
            return (Surcharge[]) theList.toArray(new Surcharge[0]);
        }
        override public System.String ToString()
        {
            return ObjectImpl.jloToString(this);
        }
	}
}
