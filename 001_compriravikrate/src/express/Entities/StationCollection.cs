/*
 * Wraps a java.util.ArrayList of Station objects with typed add, get, remove and toArray methods.
 * The list is a public field, and the list-taking constructor and setter keep the caller's list
 * itself, so the caller and this collection see the same elements. get and toArray cast each
 * element to Station, so anything else placed in the shared list makes those calls fail.
 */
using System;
using java.util;

namespace com.priravik.rate.express.Entities
{
    public class StationCollection : java.io.Serializable
    {
        public java.util.ArrayList theList;
        public StationCollection()
        {
            theList = new java.util.ArrayList();
        }
        public StationCollection(java.util.ArrayList value)
        {
            theList = value;
        }

        public virtual java.util.Iterator iterator()
        {
            return theList.listIterator();
        }
        public virtual int size()
        {
            return theList.size();
        }
        public virtual java.util.ArrayList getStationList()
        {
            return theList;
        }
        public virtual void setStationList(java.util.ArrayList value)
        {
            theList = value;
        }
        public virtual void add(com.priravik.rate.express.Entities.Station value)
        {
            theList.add(value);
        }
        public virtual void add(int index, com.priravik.rate.express.Entities.Station value)
        {
            theList.add(index, value);
        }
        public virtual com.priravik.rate.express.Entities.Station get(int index)
        {
            return (com.priravik.rate.express.Entities.Station) theList.get(index);
        }
        public virtual void remove(int index)
        {
            theList.remove(index);
        }
        public virtual com.priravik.rate.express.Entities.Station[] toArray()
        {
            java.util.ArrayList toArrayTemp = theList;
            // Passing an empty Station array makes toArray allocate a new Station array of the
            // list's size.
            return (com.priravik.rate.express.Entities.Station[]) toArrayTemp.toArray(new com.priravik.rate.express.Entities.Station[0]);
        }
	}
}
