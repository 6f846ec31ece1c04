using System;
using java.util;
namespace com.priravik.rate.ground.Entities
{
	/// <summary>
	/// Typed wrapper around an ArrayList of ServiceLevelInfo, with filtering by origin country and
	/// operating company.
	/// </summary>
	public class ServiceLevelInfoCollection : System.Object, java.io.Serializable
	{
		///<summary> The internal container used to hold all the ServiceLevelInfo elements.
		///</summary>
		internal java.util.ArrayList theList;
		private const long serialVersionUID = 1;
		
		///<summary> The no-arg constructor can be called by Object Relational
		/// mapping tools to create an new instance of this class for
		/// suitability testing to implement types of a particular
		/// Collection.  Typically this constructor will be called then
		/// immediately thrown away. (so it shouldn't do any
		/// initializations that would be costly to garbage collect )
		///</summary>
		public ServiceLevelInfoCollection()
		{
			theList = new java.util.ArrayList();
		}
		public virtual java.util.Iterator iterator()
		{
			return theList.listIterator();
		}
		/// <summary>Get the actual number of ServiceLevelInfo stored in this collection.  </summary>
		public virtual System.Int32 size()
		{
			return theList.size();
		}
		/// <summary> This accessor method returns a reference to the
		/// underlying ArrayList you can use it directly if you need to do
		/// indexed accessing.
		/// </summary>
		public virtual java.util.ArrayList getServiceLevelInfoList()
		{
			return theList;
		}
		
		/// <summary> This accessor method can be called by Object/Relational
		/// mapping tools to establish persistence links to the
		/// underlying ArrayList.
		/// </summary>
		public virtual void  setServiceLevelInfoList(java.util.ArrayList value)
		{
			// Replaces the backing list by reference, so later changes to either one show in both.
			theList = value;
		}
		public virtual void  add(ServiceLevelInfo value)
		{
			theList.add(value);
		}
		public virtual ServiceLevelInfo get(System.Int32 index)
		{
			return (ServiceLevelInfo) theList.get(index);
		}
		public virtual void  remove(System.Int32 index)
		{
			theList.remove(index);
		}
		///<summary> Produces a new array containing all the elements in this collection.
		/// If the collection is empty, returns a zero length array.
		///</summary>
		public virtual ServiceLevelInfo[] toArray()
		{
			return (ServiceLevelInfo[]) theList.toArray(new ServiceLevelInfo[0]);
		}
		public virtual ServiceLevelInfo[] getArray()
		{
			// Same result as toArray: a new typed array, zero length when the collection is empty.
			return (ServiceLevelInfo[]) theList.toArray(new ServiceLevelInfo[0]);
		}
		
		public virtual void  setArray(ServiceLevelInfo[] value)
		{
			// Clears the list before filling it, so a null or empty array leaves the collection
			// empty.
			theList.clear();
			if (value != null && value.Length > 0)
			{
				for (int i = 0; i < value.Length; ++i)
					theList.add(value[i]);
			}
		}
		
		/// <summary>
		/// Returns a new collection holding the same item references, in the same order, whose
		/// origin country and operating company equal the arguments. An item with a null origin
		/// country or a null operating company throws. A null argument never matches.
		/// </summary>
		public virtual ServiceLevelInfoCollection lookUpServiceLevelInfo(System.String originCountry, System.String operatingCompany)
		{
			ServiceLevelInfoCollection filteredServiceLevelInfoCollection = new ServiceLevelInfoCollection();
			java.util.Iterator dataIterator = this.iterator();
			while (dataIterator.hasNext())
			{
				ServiceLevelInfo tempServObj = (ServiceLevelInfo) dataIterator.next();
				if (tempServObj.getOriginCountry().Equals(originCountry) && tempServObj.getOperatingCompany().Equals(operatingCompany))
				{
					filteredServiceLevelInfoCollection.add(tempServObj);
				}
			}
			return filteredServiceLevelInfoCollection;
		}

		public virtual ServiceLevelInfo this[int index]
		{
			get { return get(index); }
		}
	}
}
