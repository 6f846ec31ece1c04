/*
 * Keeps Station_dtl records in a java.util.ArrayList behind typed add, get, remove and toArray
 * methods, and adds a lookup by postal code. The list-taking constructor and setter share the
 * caller's list rather than copying it, and theList is public.
 */
using java.util;
using com.priravik.rate.util;

namespace com.priravik.rate.express.Entities
{
    public class Station_dtlCollection : java.io.Serializable
    {
        public java.util.ArrayList theList;
        public Station_dtlCollection()
        {
            theList = new java.util.ArrayList();
        }
        public Station_dtlCollection(java.util.ArrayList value)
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
        public virtual java.util.ArrayList getStation_dtlList()
        {
            return theList;
        }
        public virtual void setStation_dtlList(java.util.ArrayList value)
        {
            theList = value;
        }
        public virtual void add(com.priravik.rate.express.Entities.Station_dtl value)
        {
            theList.add(value);
        }
        public virtual void add(int index, com.priravik.rate.express.Entities.Station_dtl value)
        {
            theList.add(index, value);
        }
        public virtual com.priravik.rate.express.Entities.Station_dtl get(int index)
        {
            return (com.priravik.rate.express.Entities.Station_dtl) theList.get(index);
        }
        public virtual void remove(int index)
        {
            theList.remove(index);
        }
        public virtual com.priravik.rate.express.Entities.Station_dtl[] toArray()
        {
            java.util.ArrayList toArrayTemp = theList;
            // The zero-length array only sets the element type; ArrayList.toArray returns a new
            // Station_dtl array sized to the list.
            return (com.priravik.rate.express.Entities.Station_dtl[]) toArrayTemp.toArray(new com.priravik.rate.express.Entities.Station_dtl[0]);
        }

        /// <roseuid>3FE86FAB024A</roseuid>
        public virtual Station_dtl findByPostalCode(System.String postalCode)
        {
            // The code is parsed to an int once, before the loop, and each record's metro zip code
            // is compared numerically. The first match in list order wins, so when two records
            // share a zip code the earlier one is returned, and null means no record matched.
            int postalCodeAsInt = Text.parseInt(postalCode);
            java.util.Iterator i = theList.iterator();
            Station_dtl station_dtl;
            while (i.hasNext())
            {
                station_dtl = (Station_dtl) i.next();
                if (station_dtl.getMetroZipcode() == postalCodeAsInt)
                    return station_dtl;
            }
            return null;
        }
	}
}
