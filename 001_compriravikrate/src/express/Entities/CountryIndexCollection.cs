using System;
using System.Collections;

namespace com.priravik.rate.express.Entities
{
    /// <summary>
    /// A typed wrapper over a shared ArrayList. The list passed in or set is stored by reference,
    /// not copied, so changes on either side are seen by both.
    /// </summary>
    public class CountryIndexCollection : java.io.Serializable
    {

        /// <summary>
        /// it serves as a container for CountryIndex class objects. 
        /// see CountryIndex class for more details
        /// </summary>
        public java.util.ArrayList theList;
        /// <summary>
        /// constructor that uses default parameters
        /// </summary>
        public CountryIndexCollection()
        {
            theList = new java.util.ArrayList();
        }

        /// <summary>
        /// a constructor who receives the inner arraylist (theList attribute)
        /// </summary>
        /// <param name="value">ArrayList containing CountryIndex class objects</param>
        public CountryIndexCollection(java.util.ArrayList value)
        {
            this.theList = value;
        }

        /// <summary>
        /// method that returns Iterator object
        /// </summary>
        /// <returns>Iterator</returns>
        public virtual java.util.Iterator iterator()
        {
            // A list iterator that starts at index 0.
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
        /// that contains a list of CountryIndex objects
        /// </summary>
        /// <returns>ArrayList containing CountryIndex class objects</returns>
        public virtual java.util.ArrayList getCountryList()
        {
            return theList;
        }

        /// <summary>
        /// method that sets the inner arraylist (theList attribute)
        /// with the parameter
        /// </summary>
        /// <param name="value">ArrayList containing CountryIndex class objects</param>
        public virtual void setCountryList(java.util.ArrayList value)
        {
            theList = value;
        }

        /// <summary>
        /// add a CountryIndex object in the end of inner arraylist (theList attribute)
        /// </summary>
        /// <param name="value">CountryIndex object</param>
        public virtual void add(CountryIndex value)
        {
            theList.add(value);
        }

        /// <summary>
        /// adds a CountryIndex object in a especific position of inner arraylist (theList attribute)
        /// </summary>
        /// <param name="index">index the position</param>
        /// <param name="value">CountryIndex object</param>
        public virtual void add(int index, CountryIndex value)
        {
            // Inserts at index, shifting later elements; an index outside 0..size throws.
            theList.add(index, value);
        }

        /// <summary>
        /// get a CountryIndex object from a especific position of inner arraylist (theList attribute)
        /// </summary>
        /// <param name="index">index the position</param>
        /// <returns>CountryIndex object</returns>
        public virtual CountryIndex get(int index)
        {
            // The cast throws if something other than a CountryIndex was put into the list
            // directly.
            return (CountryIndex)theList.get(index);
        }

        /// <summary>
        /// remove a CountryIndex object in a specific position of inner arraylist (theList attribute)
        /// </summary>
        /// <param name="index">the position</param>
        public virtual void remove(int index)
        {
            theList.remove(index);
        }

        /// <summary>
        /// method that serves as an auxiliary method to (caller) that
        /// want to iterate a list (CountryIndex class objects)
        /// </summary>
        /// <returns>An array instance of CountryIndex taking
        /// all CountryIndex objects from this instance</returns>
        public virtual com.priravik.rate.express.Entities.CountryIndex[] toArray()
        {
            java.util.ArrayList localList = this.theList;

            CountryIndex[] tempObject;
            tempObject = (CountryIndex[])localList.toArray(
                    new CountryIndex[0]);
            return tempObject;
        }


    }
}
