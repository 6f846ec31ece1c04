/*
 * Holds EuroConv objects in a public ArrayList and gives typed add, get, remove and array access.
 * The list is exposed and replaceable, so the collection and any holder of the list see the same
 * elements.
 */
using System;
using java.io;
using java.util;

namespace com.priravik.rate.express.Entities
{
	/// <summary>
	/// Summary description for EuroConvCollection.
	/// </summary>
    public class EuroConvCollection : Serializable
    {
     public ArrayList theList = new ArrayList();
     public EuroConvCollection()
     {
      // DO NOT add code here.
     }
     
     /// <summary>
     /// Adopts the given list itself rather than a copy.
     /// </summary>
     public EuroConvCollection(ArrayList value)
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
     
     public virtual ArrayList getEuroConvList()
     {
      return theList;
     }
     
     public virtual void setEuroConvList(ArrayList value)
     {
      theList = value;
     }
     
     public virtual void add(EuroConv value)
     {
      theList.add((object) value);
     }
     
     public virtual void add(int index, EuroConv value)
     {
      theList.add(index, value);
     }
     
     /// <summary>
     /// Casts on read, so a non-EuroConv object added through the exposed list throws here.
     /// </summary>
     public virtual EuroConv get(int index)
     {
      return (EuroConv) theList.get(index);
     }
     
     public virtual void remove(int index)
     {
      theList.remove(index);
     }
     
     public virtual EuroConv[] toArray()
     {
      // Returns a new EuroConv array in list order.
      return (EuroConv[]) theList.toArray(new EuroConv[0]);
     }
    }
}
