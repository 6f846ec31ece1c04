using System;
using java.util;
namespace com.priravik.rate.express.Entities
{
	/// <summary>
	/// Typed wrapper around an ArrayList of RSPostalService_dtl. Anything added to the list
	/// directly that is not an RSPostalService_dtl makes get and toArray throw when they cast.
	/// </summary>
	public class RSPostalService_dtlCollection : System.Object, java.io.Serializable
	{
		///<summary> The internal container used to hold all the RSPostalService_dtl elements.
		///</summary>
		internal java.util.ArrayList theList;

		///<summary> The no-arg constructor can be called by Object Relational
		/// mapping tools to create an new instance of this class for
		/// suitability testing to implement types of a particular
		/// Collection.  Typically this constructor will be called then
		/// immediately thrown away. (so it shouldn't do any
		/// initializations that would be costly to garbage collect )
		///</summary>
		public RSPostalService_dtlCollection()
		{
			theList = new java.util.ArrayList();
		}
		/// <summary>
		/// Wraps the given list without copying it, so later changes to either one show in both. A
		/// null value makes the other members throw.
		/// </summary>
		public RSPostalService_dtlCollection(java.util.ArrayList value)
		{
			theList = value;
		}
		public virtual java.util.Iterator iterator()
		{
			// A live iterator over the list. Adding or removing items while iterating makes the
			// iterator fail.
			return theList.listIterator();
		}
		/// <summary>Get the actual number of RSPostalService_dtl stored in this collection.  </summary>
		public virtual System.Int32 size()
		{
			return theList.size();
		}
		
		/// <summary> This accessor method returns a reference to the
		/// underlying ArrayList you can use it directly if you need to do
		/// indexed accessing.
		/// </summary>
		public virtual java.util.ArrayList getRSPostalService_dtlList()
		{
			return theList;
		}
		/// <summary> This accessor method can be called by Object/Relational
		/// mapping tools to establish persistence links to the
		/// underlying ArrayList.
		/// </summary>
		public virtual void  setRSPostalService_dtlList(java.util.ArrayList value)
		{
			// Replaces the backing list by reference.
			theList = value;
		}
		public virtual void  add(com.priravik.rate.express.Entities.RSPostalService_dtl value)
		{
			theList.add(value);
		}
		public virtual void  add(System.Int32 index, com.priravik.rate.express.Entities.RSPostalService_dtl value)
		{
			// Index rules are those of ArrayList.add: the index must be from 0 to size(),
			// inclusive.
			theList.add(index, value);
		}
		public virtual com.priravik.rate.express.Entities.RSPostalService_dtl get(System.Int32 index)
		{
			return (com.priravik.rate.express.Entities.RSPostalService_dtl) theList.get(index);
		}
		public virtual void  remove(System.Int32 index)
		{
			theList.remove(index);
		}
		///<summary> Produces a new array containing all the elements in this collection.
		/// If the collection is empty, returns a zero length array.
		///</summary>
		public virtual com.priravik.rate.express.Entities.RSPostalService_dtl[] toArray()
		{
			// The zero-length typed array only sets the element type; toArray allocates an array
			// of the right size.
			return (com.priravik.rate.express.Entities.RSPostalService_dtl[]) theList.toArray(new com.priravik.rate.express.Entities.RSPostalService_dtl[0]);
		}
	}
}
