/*
 * Stores ZipToZone rows, each an origin zip and a destination zip range, and finds the row
 * covering a given origin and destination. lookUpDomZone sorts theList with MyComparator when
 * needsSorted is set, then binary searches it. lookUpDomZone_linearSearch scans in stored order.
 * Both return a new collection with zero or one row.
 */
using System;
using System.Collections;
namespace com.priravik.rate.ground.Entities
{
	[Serializable]
	public class ZipToZoneCollection
	{
		/// <summary>
		/// Set by add, setZipToZoneList and setArray; remove keeps the order and leaves it alone.
		/// Changes made straight through theList, or through the list from getZipToZoneList, do not
		/// set it.
		/// </summary>
		private bool needsSorted = true;
		public ArrayList theList = new ArrayList();
		private const long serialVersionUID = 1L;
		public virtual IEnumerator iterator()
		{
			return theList.GetEnumerator();
		}
		public virtual int size()
		{
			return theList.Count;
		}
		public virtual ArrayList getZipToZoneList()
		{
			return theList;
		}
		public virtual void setZipToZoneList(ArrayList value)
		{
			theList = value;
			needsSorted = true;
		}
		public virtual void add(ZipToZone value)
		{
			theList.Add(value);
			needsSorted = true;
		}
		public virtual ZipToZone get(int index)
		{
			return (ZipToZone)theList[index];
		}
		public virtual void remove(int index)
		{
			theList.RemoveAt(index);
		}
		public virtual ZipToZone[] toArray()
		{
			return (ZipToZone[])new ArrayList(theList).ToArray(typeof(ZipToZone));
		}
		public virtual ZipToZone[] getArray()
		{
			return (ZipToZone[])new ArrayList(theList).ToArray(typeof(ZipToZone));
		}
		public virtual void setArray(ZipToZone[] value)
		{
			// The list is cleared first, so a null or empty array leaves the collection empty.
			theList.Clear();
			if ( value != null && value.Length > 0 )
			{

				for ( int i = 0 ; i < value.Length ; i++ )
				{

					theList.Add(value[i]);
				}
			}
			needsSorted = true;
		}
		public virtual ZipToZoneCollection lookUpDomZone_linearSearch(int originZip,int dest_zip)
		{
			ZipToZoneCollection retval = new ZipToZoneCollection();
			IEnumerator it = iterator();
			while ( it.MoveNext() )
			{
				ZipToZone temp = (ZipToZone)it.Current;
				if ( originZip == temp.getOriginZip() && dest_zip >= temp.getDestZipLow() && dest_zip <= temp.getDestZipHigh() )
				{
					retval.add(temp);
					// Stops at the first covering row, so with overlapping ranges only the
					// earliest in list order is returned.
					break;
				}
			}
			return retval;
		}
		public virtual ZipToZoneCollection lookUpDomZone(int originZip,int dest_zip)
		{
			ZipToZoneCollection retval = new ZipToZoneCollection();
			MyComparator comparator = new MyComparator(this);
			ZipToZone lookBase = new ZipToZone();
			lookBase.setOriginZip(originZip);
			// With low and high both set to dest_zip, Compare returns 0 for any row on the same
			// origin whose range contains dest_zip.
			lookBase.setDestZipLow(dest_zip);
			lookBase.setDestZipHigh(dest_zip);
			if ( needsSorted == true )
			{
				theList.Sort((IComparer)comparator);
				needsSorted = false;
			}
			// A negative result means no row covers the pair, and the returned collection stays
			// empty.
			int index = theList.BinarySearch(lookBase,(IComparer)comparator);
			if ( index >= 0 )
				retval.add((ZipToZone)theList[index]);
			return retval;
		}
		public override string ToString()
		{
			return GetType().FullName;
		}
		public class MyComparator : IComparer
		{
			public virtual int Compare(Object o1,Object o2)
			{
				ZipToZone temp1 = (ZipToZone)o1;
				ZipToZone temp2 = (ZipToZone)o2;
				if ( temp1.getOriginZip() == temp2.getOriginZip() )
				{
					// Example: row origin 100, range 200 to 299, probe 100 with range 250 to 250:
					// 200 <= 250 and 299 >= 250, so 0. A row of 300 to 399 gives 300 - 250 = 50,
					// which puts it after the probe.
					if ( temp1.getDestZipLow() <= temp2.getDestZipLow() && temp1.getDestZipHigh() >= temp2.getDestZipHigh() )
						return 0;
					else
						return (temp1.getDestZipLow() - temp2.getDestZipLow());
				}
				else
					return (temp1.getOriginZip() - temp2.getOriginZip());
			}
			public MyComparator(ZipToZoneCollection enclosingInstance)
			{
				this.enclosingInstance = enclosingInstance;
			}
			public override string ToString()
			{
				return GetType().FullName;
			}
			private ZipToZoneCollection enclosingInstance;
		}
	}
}
