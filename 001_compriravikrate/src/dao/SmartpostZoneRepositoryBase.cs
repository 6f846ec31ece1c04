/*
 * Finds the Smartpost zone whose origin and destination postal ranges both contain a given pair of
 * postal codes. findZoneInTable copies the table's zones into a list and sorts it with the shared
 * comparator. It then binary-searches the list for a one-point target zone built from
 * deriveIntegerPostalCodes. The comparator reports 0 when the first zone's ranges contain the
 * second's, and that is what lets a point target match a stored range.
 */
namespace com.priravik.rate.dao
{
	using System;
	using ArrayList = java.util.ArrayList;
	using Collections = java.util.Collections;
	using Hashtable = java.util.Hashtable;
	using Zone = com.priravik.rate.smartpost.Entities.Zone;
	using com.priravik.rate.util;
	
	public abstract class SmartpostZoneRepositoryBase : System.Object
	{
		/// <summary>
		/// Orders zones by origin low, then by destination low. A zone whose origin and destination
		/// ranges each contain the other zone's ranges counts as equal. Example: an element with
		/// origin 150-159 and destination 300-399, against a target with origin 155 and destination
		/// 350, returns 0. Against origin 160 the origin test fails (159 &lt; 160) and it returns
		/// 150 - 160 = -10, so the search moves to later elements.
		/// </summary>
		public class SmartpostZoneComparator : java.util.Comparator
		{
			private SmartpostZoneRepositoryBase outer;
			
			public SmartpostZoneComparator(SmartpostZoneRepositoryBase outer)
			{
				this.outer = outer;
			}
			
			public virtual int compare(System.Object o1, System.Object o2) 
			{
				if (o1 is com.priravik.rate.smartpost.Entities.Zone && o2 is com.priravik.rate.smartpost.Entities.Zone)
				{
					com.priravik.rate.smartpost.Entities.Zone z, o;
					
					z = (com.priravik.rate.smartpost.Entities.Zone) o1;
					o = (com.priravik.rate.smartpost.Entities.Zone) o2;
					
					if (z.getOriginPostalLow() <= o.getOriginPostalLow() && z.getOriginPostalHigh() >= o.getOriginPostalHigh())
					{
						if (z.getDestinationPostalLow() <= o.getDestinationPostalLow() && z.getDestinationPostalHigh() >= o.getDestinationPostalHigh())
						{
							return 0;
						}
						return z.getDestinationPostalLow() - o.getDestinationPostalLow();
					}
					return z.getOriginPostalLow() - o.getOriginPostalLow();
				}
				// Any argument that is not a Zone throws, including null.
				throw new java.lang.IllegalArgumentException("ZoneComparator.compare was passed an object that was not a Zone!");
			}
		}
		
		public virtual Zone findZoneInTable(Hashtable zoneTable, System.String originPostal, System.String destinationPostal)
		{
			Zone zone = null;
			
			if ((zoneTable != null) && (!zoneTable.isEmpty()))
			{
				
				ArrayList zoneList = new ArrayList(zoneTable.values());
				PostalCodeIntPair integerPostalValues = deriveIntegerPostalCodes(originPostal, destinationPostal);
				
				Zone target = new com.priravik.rate.smartpost.Entities.Zone();
				target.setOriginPostalLow(integerPostalValues.getOriginPostal());
				target.setOriginPostalHigh(integerPostalValues.getOriginPostal());
				target.setDestinationPostalLow(integerPostalValues.getDestinationPostal());
				target.setDestinationPostalHigh(integerPostalValues.getDestinationPostal());
				
				// Sorting a fresh list on every call leaves the hashtable untouched. binarySearch
				// must use the same comparator that sorted the list.
				Collections.sort(zoneList, comparator);
				
				int position = Collections.binarySearch(zoneList, target, comparator);
				
				// A negative position means no zone contained the target, and null is returned; a
				// null or empty table also returns null.
				if (position >= 0)
				{
					zone = (com.priravik.rate.smartpost.Entities.Zone) zoneList.get(position);
				}
			}
			
			return zone;
		}
		
		public virtual PostalCodeIntPair deriveIntegerPostalCodes(System.String originPostal, System.String destinationPostal)
		{
			int originInt = com.priravik.rate.util.Text.parseInt(originPostal);
			int destinationInt = com.priravik.rate.util.Text.parseInt(destinationPostal);
			
			// Codes below 99500 drop their last two digits through integer division, and larger
			// ones are kept whole. For example, 30301 becomes 303, while 99501 stays 99501.
			originInt = originInt >= 99500?(originInt):(originInt / 100);
			destinationInt = destinationInt >= 99500?(destinationInt):(destinationInt / 100);
			
			return new PostalCodeIntPair(originInt, destinationInt);
		}
		/// <summary>
		/// Created once per repository in the constructor and shared by every sort and search.
		/// </summary>
		private SmartpostZoneComparator comparator;
		
		public SmartpostZoneRepositoryBase()
		{
			comparator = new SmartpostZoneComparator(this);
		}
	}
}
