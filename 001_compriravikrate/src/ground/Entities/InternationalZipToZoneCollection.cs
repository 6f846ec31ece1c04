namespace com.priravik.rate.ground.Entities {
	
	using com.priravik.rate.util;
	using com.priravik.rate.service;
	using System;
	
	/// <summary>
	/// Serializable list of postal-code-to-zone rows, with lookup by country pair and numeric
	/// postal-code range.
	/// </summary>
	public class InternationalZipToZoneCollection : java.io.Serializable {
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public java.util.ArrayList theList;
		
		/// <summary>  Constructor for the InternationalZipToZoneCollection object
		/// 
		/// </summary>
		public InternationalZipToZoneCollection()
		{
			theList = new java.util.ArrayList();
		}
		
		public virtual java.util.Iterator iterator()
		{
			return theList.listIterator();
		}
		
		public virtual int size()
		{
			return theList.size();
		}
		
		/// <summary>  Gets the internationalZipToZoneList attribute of the InternationalZipToZoneCollection object
		/// 
		/// </summary>
		/// <returns>  The internationalZipToZoneList value
		/// </returns>
		public virtual java.util.ArrayList getInternationalZipToZoneList()
		{
			return theList;
		}
		
		/// <summary>  Sets the internationalZipToZoneList attribute of the InternationalZipToZoneCollection object
		/// 
		/// </summary>
		/// <param name="value"> The new internationalZipToZoneList value
		/// </param>
		public virtual void  setInternationalZipToZoneList(java.util.ArrayList value)
		{
			// The collection keeps the passed list itself, so later changes by the caller are
			// visible here.
			theList = value;
		}
		
		public virtual void  add(InternationalZipToZone value)
		{
			theList.add(value);
		}
		
		public virtual InternationalZipToZone get(int index)
		{
			return (InternationalZipToZone)theList.get(index);
		}
		
		public virtual void  remove(int index)
		{
			theList.remove(index);
		}
		
		public virtual InternationalZipToZone[] toArray()
		{
			// Both array methods return a new typed array, so changing the returned array does not
			// change the list.
			return (InternationalZipToZone[]) theList.toArray(new InternationalZipToZone[0]);
		}
		
		public virtual InternationalZipToZone[] getArray()
		{
			return (InternationalZipToZone[]) theList.toArray(new InternationalZipToZone[0]);
		}
		
		/// <summary>  Sets the array attribute of the InternationalZipToZoneCollection object
		/// 
		/// </summary>
		/// <param name="value"> The new array value
		/// </param>
		public virtual void  setArray(InternationalZipToZone[] value)
		{
			// The list is always cleared first; a null or empty array leaves the collection empty.
			theList.clear();
			if (value != null && value.Length > 0)
			{
				for (int i = 0; i < value.Length; i++)
				{
					theList.add(value[i]);
				}
			}
		}
		
		// My special look up method which searches and returns a collection of the entities that match the query params
		public virtual InternationalZipToZoneCollection lookUpIntlZone(System.String originCountryCode, System.String destinationCountryCode, int orig_zip, int dest_zip)
		{
			InternationalZipToZoneCollection coll = new InternationalZipToZoneCollection();
			
			java.util.Iterator iter = this.iterator();
			while (iter.hasNext())
			{
				InternationalZipToZone intlZipToZone = ((InternationalZipToZone) iter.next());
				// Calling Equals on the arguments means a null origin or destination country code
				// throws instead of returning no match.
				if (originCountryCode.Equals(intlZipToZone.getOriginCountryCode()) && destinationCountryCode.Equals(intlZipToZone.getDestinationCountryCode()) && orig_zip >= intlZipToZone.getOriginZipLow() && orig_zip <= intlZipToZone.getOriginZipHigh() && dest_zip >= intlZipToZone.getDestZipLow() && dest_zip <= intlZipToZone.getDestZipHigh())
				{
					coll.add(intlZipToZone);
					// Only the first matching row in list order is kept, so the result holds zero
					// or one entry and row order decides overlaps.
					break;
				}
			}
			return coll;
		}
		
		/// <summary> Create and return a copy of this object. </summary>
		public virtual System.Object MemberwiseClone() {
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		/// <summary> Return a string representation of this object.</summary>
		public  override System.String ToString() {
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		private const long serialVersionUID = 1L;
	}
}
