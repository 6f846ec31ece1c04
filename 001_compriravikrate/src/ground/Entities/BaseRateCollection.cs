/*
 * Holds BaseRate entries in a java.util.ArrayList and finds the one matching a zone number and
 * weight. The first time lookUpBaseRate is needed after a change, it sorts the list in place by
 * zone and then weight. It then binary-searches the list with a probe BaseRate.
 * lookUpBaseRate_linear scans the list in its current order instead. Both return a new collection
 * with at most one entry and ignore the rating table and country code arguments. The needsSorted
 * flag ties the mutators to the sorted search.
 */
using System;
using System.ComponentModel;
using java.io;
using java.util;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace com.priravik.rate.ground.Entities
{
  [JavaInterfaces("1;java/io/Serializable;")]
  public class BaseRateCollection : Serializable
  {
    [JavaFlags(0)]
    public ArrayList theList;
    /// <summary>
    /// Set by the constructor, add, setBaseRateList and setArray, and cleared only after a sort.
    /// Edits made straight to theList, through getBaseRateList or through an iterator do not set
    /// it. After such edits, a later binary search may run on an unsorted list unless one of those
    /// methods is called.
    /// </summary>
    private bool needsSorted;
    private const long serialVersionUID = 1L;
    public BaseRateCollection()
      : base()
    {
      needsSorted = true;
      theList = new ArrayList();
    }

    public virtual java.util.Iterator iterator()
    {
      return theList.listIterator();
    }

    public virtual int size()
    {
      return theList.size();
    }

    public virtual ArrayList getBaseRateList()
    {
      return theList;
    }

    public virtual void setBaseRateList(ArrayList value)
    {
      theList = value;
      needsSorted = true;
    }

    public virtual void add(BaseRate value)
    {
      theList.add(value);
      needsSorted = true;
    }

    public virtual BaseRate get(int index)
    {
      return (BaseRate)theList.get(index);
    }

    public virtual void remove(int index)
    {
      // Removing keeps the existing order, so the flag is left as it is.
      theList.remove(index);
    }

    public virtual BaseRate[] toArray()
    {
      return (BaseRate[])theList.toArray(new BaseRate[0]);
    }

    public virtual BaseRate[] getArray()
    {
      // Same result as toArray: a new BaseRate[] in the list's current order.
      return (BaseRate[])theList.toArray(new BaseRate[0]);
    }

    public virtual void setArray(BaseRate[] value)
    {
      // Clears the current list in place, so a list adopted through setBaseRateList is emptied for
      // its other holders too. A null or empty array leaves the collection empty.
      theList.clear();
      if ((value != null) && (value.Length > 0))
      {
        int i;
        for (i = 0; i < value.Length; i++)
          theList.add(value[i]);
      }
      needsSorted = true;
    }

    public virtual BaseRateCollection lookUpBaseRate(string ratingTableCode, string originCountryCode, string destinationCountryCode, int zoneNum, int weight)
    {
      BaseRateCollection baseRateCollection = new BaseRateCollection();
      BaseRateCollection.MyComparator myComparator = new BaseRateCollection.MyComparator(this);
      // The probe only needs zone and weight, the two fields MyComparator reads.
      BaseRate sampleBaseRate = new BaseRate();
      sampleBaseRate.setWeight(weight);
      sampleBaseRate.setZoneNum(zoneNum);
      if (needsSorted)
      {
        // Sorting rearranges theList itself, so after the first lookup get, iterator and toArray
        // see zone-then-weight order.
        Collections.sort(theList, myComparator);
        needsSorted = false;
      }
      // When several entries share a zone and weight, binarySearch may return any of them. A
      // negative result means no match and an empty collection.
      int idx = Collections.binarySearch(theList, sampleBaseRate, myComparator);
      if (idx >= 0)
        baseRateCollection.add((BaseRate)theList.get(idx));
      return baseRateCollection;
    }

    public virtual BaseRateCollection lookUpBaseRate_linear(string ratingTableCode, string originCountryCode, string destinationCountryCode, int zoneNum, int weight)
    {
      BaseRateCollection retColl = new BaseRateCollection();
      java.util.Iterator iter = iterator();
      while (iter.hasNext())
      {
        BaseRate br = (BaseRate)iter.next();
        // Returns the first match in the list's current order. That is insertion order until a
        // binary lookup has sorted the list.
        if ((br.getZoneNum() == zoneNum) && (br.getWeight() == weight))
        {
          retColl.add(br);
          break;
        }
      }
      return retColl;
    }

    [JavaFlags(4227077)]
    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    public virtual object MemberwiseClone()
    {
      ObjectImpl.clone(this);
      return base.MemberwiseClone();
    }

    [JavaFlags(4227073)]
    public override string ToString()
    {
      return ObjectImpl.jloToString(this);
    }

    [JavaFlags(32)]
    [InnerAttribute()]
    [JavaInterfaces("1;java/util/Comparator;")]
    public class MyComparator : Comparator
    {
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
      [JavaFlags(32770)]
      private BaseRateCollection owner;
      /// <summary>
      /// Orders by zone, then by weight. Zone 2 weight 10 against zone 2 weight 15 gives -5, and
      /// zone 1 against zone 3 gives -2 whatever the weights.
      /// </summary>
      public virtual int compare(object o1, object o2)
      {
        BaseRate b1 = (BaseRate)o1;
        BaseRate b2 = (BaseRate)o2;
        if (b1.getZoneNum() == b2.getZoneNum())
        {
          if (b1.getWeight() == b2.getWeight())
            return 0;
          return b1.getWeight() - b2.getWeight();
        }
        return b1.getZoneNum() - b2.getZoneNum();
      }

      [JavaFlags(0)]
      public MyComparator(BaseRateCollection collection)
        : base()
      {
        owner = collection;
        if (collection == null)
        {
          ObjectImpl.getClass(collection);
        }
      }

      [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
      [JavaFlags(4227077)]
      public virtual object MemberwiseClone()
      {
        ObjectImpl.clone(this);
        return base.MemberwiseClone();
      }

      [JavaFlags(4227073)]
      public override string ToString()
      {
        return ObjectImpl.jloToString(this);
      }
    }


      /// <summary>
      /// Indexer over get, with the same cast and bounds behaviour.
      /// </summary>
      public virtual BaseRate this[int index]
      {
          get { return get(index); }
      }
  }
}
