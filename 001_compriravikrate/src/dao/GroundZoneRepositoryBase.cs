/*
 * Turns an origin and destination country and postal code into integer keys, then finds the Zone
 * whose origin and destination ranges both contain them. findZoneInTable gets the keys from
 * deriveIntegerPostalCodes, which uses convertCaZip for Canadian codes. It then sorts the
 * Hashtable's values with the ZoneComparator in the comparator field and binary-searches them with
 * a Zone whose low and high bounds equal the keys.
 */
using System;
using System.Globalization;
using java.util;
using com.priravik.rate.util;
using com.priravik.rate.ground.Entities;

namespace com.priravik.rate.dao
{
	public abstract class GroundZoneRepositoryBase
	{
		private ZoneComparator comparator;

		public GroundZoneRepositoryBase()
		{
			comparator = null;
			comparator = new ZoneComparator(this);
		}

		/// <summary>
		/// US to US uses the first three characters unless both codes start with 967 or 968; then
		/// the full codes are parsed. 96701 to 96813 gives 96701 and 96813, while 96701 to 10001
		/// gives 967 and 100. A code shorter than three characters makes Substring throw.
		/// </summary>
		public virtual PostalCodeIntPair deriveIntegerPostalCodes(String originCountry, String originPostal, String destinationCountry, String destinationPostal)
		{
			int originInt;
			int destinationInt;
			
			if (originCountry.Equals("US", StringComparison.OrdinalIgnoreCase) && destinationCountry.Equals("US", StringComparison.OrdinalIgnoreCase))
			{
				if (originPostal.StartsWith("967", StringComparison.Ordinal) || originPostal.StartsWith("968", StringComparison.Ordinal))
				{
					if (destinationPostal.StartsWith("967", StringComparison.Ordinal) || destinationPostal.StartsWith("968", StringComparison.Ordinal))
					{
						originInt = Text.parseInt(originPostal);
						destinationInt = Text.parseInt(destinationPostal);
					}
					else
					{
						originInt = Text.parseInt(originPostal.Substring(0, 3));
						destinationInt = Text.parseInt(destinationPostal.Substring(0, 3));
					}
				}
				else
				{
					originInt = Text.parseInt(originPostal.Substring(0, 3));
					destinationInt = Text.parseInt(destinationPostal.Substring(0, 3));
				}
			}
			else
			{
				// Only an exact upper-case "CA" goes through convertCaZip, while the US test above
				// ignores case; any other country takes the first three characters.
				originInt = (originCountry.Equals("CA")?convertCaZip(originPostal):Text.parseInt(originPostal.Substring(0, 3)));
				destinationInt = (destinationCountry.Equals("CA")?convertCaZip(destinationPostal):Text.parseInt(destinationPostal.Substring(0, 3)));
			}

			return new PostalCodeIntPair(originInt, destinationInt);
		}

		public virtual Zone findZoneInTable(Hashtable zoneTable, String originCountry, String originPostal, String destinationCountry, String destinationPostal)
		{
			Zone zone = null;
		
			if ((zoneTable != null) && (!zoneTable.isEmpty()))
			{
				ArrayList sortedArray = new ArrayList(zoneTable.values());
				PostalCodeIntPair pair = deriveIntegerPostalCodes(originCountry, originPostal, destinationCountry, destinationPostal);
				Zone searchZone = new Zone();
				
				searchZone.setOriginPostalLow(pair.getOriginPostal());
				searchZone.setOriginPostalHigh(pair.getOriginPostal());
				searchZone.setDestinationPostalLow(pair.getDestinationPostal());
				searchZone.setDestinationPostalHigh(pair.getDestinationPostal());
				// The list is sorted again on every call. The search compares table zones against
				// the search zone, so a match needs both ranges to contain the keys; a negative
				// index leaves null.
				java.util.Collections.sort(sortedArray, comparator);
				
				int index = java.util.Collections.binarySearch(sortedArray, searchZone, comparator);

				if (index >= 0)
					zone = (Zone) sortedArray.get(index);
			}

			return zone;
		}

		private int convertCaZip(String zip)
		{
			// Letters map to their code minus 64 and the digit to its code minus 48. "K1A" gives
			// 11, 1 and 1, joined as "11101" with the third value padded to two digits.
			int val1 = (int) (zip[0]) - 64;
			int val2 = (int) (zip[1]) - 48;
			int val3 = (int) (zip[2]) - 64;

			return Text.parseInt(val1.ToString(CultureInfo.InvariantCulture) + val2.ToString(CultureInfo.InvariantCulture) + padCaZipChar(val3));
		}

		private String padCaZipChar(int c)
		{
			String value = (c.ToString(CultureInfo.InvariantCulture)).Trim();

			for (; value.Length < 2; value = ("0") + (value));

			return value;
		}

		public class ZoneComparator: Comparator
		{
			private GroundZoneRepositoryBase outer;

			public virtual int compare(Object o1, Object o2)
			{
				if (o1 is Zone && o2 is Zone)
				{
					Zone zone1 = (Zone) o1;
					Zone zone2 = (Zone) o2;

					// Returns 0 when zone1's ranges contain zone2's. If only the origin range
					// contains it, the result is the difference of destination lows, otherwise of
					// origin lows: 100-199/300-399 against 150/450 gives 300-450, negative.
					if ((zone1.getOriginPostalLow() <= zone2.getOriginPostalLow()) && (zone1.getOriginPostalHigh() >= zone2.getOriginPostalHigh()))
					{
						if ((zone1.getDestinationPostalLow() <= zone2.getDestinationPostalLow()) && (zone1.getDestinationPostalHigh() >= zone2.getDestinationPostalHigh()))
							return 0;
						else
							return (zone1.getDestinationPostalLow() - zone2.getDestinationPostalLow());
					}
					else
						return (zone1.getOriginPostalLow() - zone2.getOriginPostalLow());
				}
				else
					throw new java.lang.IllegalArgumentException("ZoneComparator.compare was passed an object that was not a Zone!");
			}

			public ZoneComparator(GroundZoneRepositoryBase paramouter)
			{
				outer = paramouter;
			}
		}
	}
}
