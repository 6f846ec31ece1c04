using System;

namespace com.priravik.rate.express.Entities
{
	using ArrayList = java.util.ArrayList;
	using Iterator = java.util.Iterator;

	/// <summary>
	/// Title:        Surcharge_DecVal
	/// Description:  ~Surcharge(including Decvalue) Collection.
	/// </summary>
	public class Surcharge_DecValCollection : java.io.Serializable
	{
		/// <summary>
		/// The list is public and can be replaced, so every element cast below assumes only
		/// Surcharge_DecVal objects were put in.
		/// </summary>
		public ArrayList theList;
		
		/// <summary>
		/// default constructor
		/// </summary>
		public Surcharge_DecValCollection() 
		{
			theList = new ArrayList();
		}

		/// <summary>
		/// parameterized constructor
		/// </summary>
		public Surcharge_DecValCollection(ArrayList value)			
		{
			// The given list is kept as is, not copied, so later changes by the caller show up
			// here.
			theList = value;
		}

		public virtual Iterator iterator()
		{
			return theList.listIterator();
		}

		/// <summary>
		/// the size of the underlying data structure
		/// </summary>
		/// <returns> the size </returns>
		public virtual int size()
		{
			 return theList.size();
		}

		/// <summary>
		/// get the underlying data structure - the ArrayList
		/// </summary>
		/// <returns> ArrayList </returns>
		public virtual ArrayList getSurcharge_DecValList()
		{
			// This returns the live list, not a copy.
			return theList;
		}

		/// <summary>
		/// set the underlying data structure
		/// </summary>
		/// <param name="value"> the data to set </param> 
		public virtual void setSurcharge_DecValList(ArrayList value)
		{
			theList = value;
		}

		/// <summary>
		/// add a Surcharge_DecVal object to the underlying data structure
		/// </summary>
		/// <param name="value"> the object to add </param>
		public virtual void add(Surcharge_DecVal value)
		{
			theList.add((object)value);
		}

		/// <summary>
		/// add a Surcharge_DecVal object at the specified index 
		///  to the underlying data structure
		/// </summary>
		/// <param name="index"> the index to insert the object at </param>
		/// <param name="value"> the object to add </param>
		public virtual void add(int index, Surcharge_DecVal value)
		{
			theList.add(index, (object)value);
		}

		/// <summary>
		///  get a Surcharge_DecVal object from a specified index 
		///  of the underlying data structure
		/// </summary>
		/// <param name="index"> the index to retrieve the object from </param>
		/// <returns> the object requested </returns>
		public virtual Surcharge_DecVal get(int index)
		{
			// Throws InvalidCastException if the list holds something other than Surcharge_DecVal.
			return (Surcharge_DecVal)theList.get(index);
		}

		/// <summary>
		///  remove a  Surcharge_DecVal object at a specified index 
		///  from the underlying data structure
		/// </summary>
		/// <param name="index"> the index to remove the object from </param>
        public virtual void remove(int index)
        {
            theList.remove(index);
        }

		/// <summary>
		///  get an array of the underlying data structure
		/// </summary>
		/// <returns> array </returns>
        public virtual Surcharge_DecVal[] toArray()
        {
            // The zero-length array only supplies the element type; toArray allocates an array of
            // the right size.
            return (Surcharge_DecVal[])theList.toArray(new Surcharge_DecVal[0]);
        }
	}
}
