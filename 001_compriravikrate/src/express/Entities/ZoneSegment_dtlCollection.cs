using System;
using System.Collections;
using com.priravik.rate.express.Entities;

namespace com.priravik.rate.express.Entities {
	//-------------------------------------------------------------------------
	//  This class provides a simple mechanism for managing and serializing a
	//  collection of ZoneSegment_dtl objects.
	//-------------------------------------------------------------------------
	//## Original UUID: 0DB77A55-472E-11D7-BD67-00065B5A6727
	public class ZoneSegment_dtlCollection : java.io.Serializable
	{
  	//## Original UUID: 00000000-0000-0000-0000-000000000000
    //## field theList=null{V}        /*  list of ZoneSegment_dtl elements in collection*/
		public java.util.ArrayList theList;

		public ZoneSegment_dtlCollection()
		{ theList = new java.util.ArrayList(); }

		/// <summary>
		/// The given list is used as is, so outside changes to it show in this collection.
		/// </summary>
		public ZoneSegment_dtlCollection(java.util.ArrayList value)
		{theList = value;}

		// return an Iterator on the internal List
    //## Function UUID: 11DE4FB5-4831-11D7-BD67-00065B5A6727
		public virtual java.util.Iterator iterator()
		{
			// The iterator is a list iterator on the live list, so removing through it changes the
			// collection.
			return(theList.listIterator());
		}
    //## Function UUID: 11DE4FC9-4831-11D7-BD67-00065B5A6727
		public virtual int size()
		{ return theList.size(); }

    //## Function UUID: 11DE4FE0-4831-11D7-BD67-00065B5A6727
		public virtual java.util.ArrayList getZoneSegment_dtlList()
		{
			return theList;
		}
    //## Function UUID: 11DE4FF4-4831-11D7-BD67-00065B5A6727
		public virtual void setZoneSegment_dtlList(java.util.ArrayList value)
		{
			theList = value;
		}

    //## Function UUID: 11DE5009-4831-11D7-BD67-00065B5A6727
		public virtual void add(ZoneSegment_dtl value)
		{
			theList.add(value);
		}
    //## Function UUID: 11DE5023-4831-11D7-BD67-00065B5A6727
		public virtual void add(int index, ZoneSegment_dtl value)
		{
			theList.add(index, value);
		}
    //## Function UUID: 11DE503C-4831-11D7-BD67-00065B5A6727
		public virtual ZoneSegment_dtl get(int index)
		{
			// The cast fails if the list holds something other than ZoneSegment_dtl.
			return((ZoneSegment_dtl)theList.get(index));
		}
    //## Function UUID: 11DE5050-4831-11D7-BD67-00065B5A6727
		public virtual void remove(int index)
		{
			theList.remove(index);
		}
    //## Function UUID: 11DE5068-4831-11D7-BD67-00065B5A6727
		public virtual ZoneSegment_dtl[] toArray()
		{
			ZoneSegment_dtl[] arr;
			java.util.ArrayList al = theList; 
			 // list of ZoneSegment_dtl elements in collection

			int count=0;
			// A zero-length array only gives toArray its element type; it allocates a new array of
			// the right size.
			arr=new ZoneSegment_dtl[count];

			return((ZoneSegment_dtl[])al.toArray(arr));
		}
		
	}
}
