/*
 * Wraps an untyped ArrayList as a list of RSPostalService items, with index-based add, get, remove
 * and array conversion. The list is public and can be replaced as a whole, and the typed methods
 * cast items on the way out.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Collections = System.Collections;


namespace com.priravik.rate.express.Entities
{
    [Serializable]
    public class RSPostalServiceCollection
    {

        public Collections.ArrayList theList;

        public RSPostalServiceCollection()
        {
            theList = new Collections.ArrayList();
        }

        /// <summary>
        /// Keeps the given list itself, not a copy, so later changes made by either holder are seen
        /// by both.
        /// </summary>
        public RSPostalServiceCollection(Collections.ArrayList value)
        {
            theList = value;
        }

        public virtual Collections.IEnumerator iterator()
        {
            return theList.GetEnumerator();
        }

        public virtual int size()
        {
            return theList.Count;
        }

        public virtual Collections.ArrayList getRSPostalServiceList()
        {
            return theList;
        }

        public virtual void setRSPostalServiceList(Collections.ArrayList value)
        {
            theList = value;
        }

        public virtual void add(RSPostalService value)
        {
            theList.Add(value);
        }

        public virtual void add(int index, RSPostalService value)
        {
            theList.Insert(index, value);
        }

        /// <summary>
        /// This cast, and the one in toArray, throws InvalidCastException if anything other than an
        /// RSPostalService got into the list through theList or a supplied ArrayList.
        /// </summary>
        public virtual RSPostalService get(int index)
        {
            return (RSPostalService)theList[index];
        }

        public virtual void remove(int index)
        {
            theList.RemoveAt(index);
        }

        public virtual RSPostalService[] toArray()
        {
            return (RSPostalService[])theList.ToArray(typeof(RSPostalService));
        }

    }

}
