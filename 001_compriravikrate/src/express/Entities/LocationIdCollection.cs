/*
 * Holds LocationId objects in a public ArrayList and gives typed add, get, remove and array
 * access. Because the list is exposed and can be swapped, changes made through getLocationIdList
 * show up in this collection.
 */
using System;
using java.io;
using java.util;

namespace com.priravik.rate.express.Entities
{
	/// <summary>
	/// Summary description for LocationIdCollection.
	/// </summary>

    public class LocationIdCollection : Serializable
    {
     public ArrayList theList = new ArrayList();
     public LocationIdCollection()
     {
      // DO NOT add code here.
     }
     
     /// <summary>
     /// Uses the passed list itself, so later changes by the caller appear here.
     /// </summary>
     public LocationIdCollection(ArrayList value)
     {
      theList = value;
     }
     
     public virtual Iterator iterator()
     {
      return theList.listIterator();
     }
     
     public virtual int size()
     {
      return theList.size();
     }
     
     public virtual ArrayList getLocationIdList()
     {
      return theList;
     }
     
     public virtual void setLocationIdList(ArrayList value)
     {
      theList = value;
     }
     
     public virtual void add(LocationId value)
     {
      theList.add((object) value);
     }
     
     public virtual void add(int index, LocationId value)
     {
      theList.add(index, value);
     }
     
     /// <summary>
     /// The cast throws when a non-LocationId object was put into the list directly.
     /// </summary>
     public virtual LocationId get(int index)
     {
      return (LocationId) theList.get(index);
     }
     
     public virtual void remove(int index)
     {
      theList.remove(index);
     }
     
     /// <summary>
     /// Produces a new LocationId array in list order.
     /// </summary>
     public virtual LocationId[] toArray()
     {
      return (LocationId[]) theList.toArray(new LocationId[0]);
     }
    }
}
