using System;
using System.Collections;

namespace com.priravik.rate.express.Entities
{
    /// <summary>
    /// A typed wrapper over a shared ArrayList. The list passed in or set is stored by reference,
    /// not copied, so changes on either side are seen by both.
    /// </summary>
    public class BandPostalCollection : java.io.Serializable
    {

        /// <summary>
        /// it serves as a container for BandPostal class objects. 
        /// see BandPostal class for more details
        /// </summary>
        public java.util.ArrayList theList;
        /// <summary>
        /// constructor that uses default parameters
        /// </summary>
        public BandPostalCollection()
        {
            theList = new java.util.ArrayList();
        }

        /// <summary>
        /// a constructor who receives the inner arraylist (theList attribute)
        /// </summary>
        /// <param name="value">ArrayList containing BandPostal class objects</param>
        public BandPostalCollection(java.util.ArrayList value)
        {
            this.theList = value;
        }

        /// <summary>
        /// method that returns Iterator object
        /// </summary>
        /// <returns>Iterator</returns>
        public virtual java.util.Iterator iterator()
        {
            return theList.listIterator();
        }

        /// <summary>
        /// method that returns the size of inner arraylist (theList attribute)
        /// </summary>
        /// <returns>integer that means the size</returns>
        public virtual int size()
        {
            return theList.size();
        }

        /// <summary>
        /// Method that return the inner arraylist (theList attribute)
        /// that contains a list of BandPostal objects
        /// </summary>
        /// <returns>ArrayList containing BandPostal class objects</returns>
        public virtual java.util.ArrayList getBandPostalList()
        {
            return theList;
        }

        /// <summary>
        /// method that sets the inner arraylist (theList attribute)
        /// with the parameter
        /// </summary>
        /// <param name="value">ArrayList containing BandPostal class objects</param>
        public virtual void setBandPostalList(java.util.ArrayList value)
        {
            theList = value;
        }

        /// <summary>
        /// add a BandPostal object in the end of inner arraylist (theList attribute)
        /// </summary>
        /// <param name="value">BandPostal object</param>
        public virtual void add(BandPostal value)
        {
            theList.add(value);
        }

        /// <summary>
        /// adds a BandPostal object in a especific position of inner arraylist (theList attribute)
        /// </summary>
        /// <param name="index">index the position</param>
        /// <param name="value">BandPostal object</param>
        public virtual void add(int index, BandPostal value)
        {
            // Inserts at index, shifting later elements; an index outside 0..size throws.
            theList.add(index, value);
        }

        /// <summary>
        /// get a BandPostal object from a especific position of inner arraylist (theList attribute)
        /// </summary>
        /// <param name="index">index the position</param>
        /// <returns>BandPostal object</returns>
        public virtual BandPostal get(int index)
        {
            // The cast throws if something other than a BandPostal was put into the list directly.
            return (BandPostal)theList.get(index);
        }

        /// <summary>
        /// remove a BandPostal object in a specific position of inner arraylist (theList attribute)
        /// </summary>
        /// <param name="index">the position</param>
        public virtual void remove(int index)
        {
            theList.remove(index);
        }

        /// <summary>
        /// method that serves as an auxiliary method to (caller) that
        /// want to iterate a list (BandPostal class objects)
        /// </summary>
        /// <returns>An array instance of BandPostal taking
        /// all BandPostal objects from this instance</returns>
        public virtual com.priravik.rate.express.Entities.BandPostal[] toArray()
        {
            java.util.ArrayList localList = this.theList;

            BandPostal[] tempObject;
            tempObject = (BandPostal[])localList.toArray(
                    new BandPostal[0]);
            return tempObject;
        }


    }
}
