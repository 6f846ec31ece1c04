/*
 * Indexes IataTableHolder rows twice, once by UN ID number and once by trimmed proper shipping
 * name, with each key mapping to a list of every row that shares it. addIataTable writes both
 * indexes and getIataTable reads one of them. getPSNMatches adds a substring search over shipping
 * names when no name matches exactly.
 */
using System;
using java.util;

namespace com.priravik.nxgen.dghz.v5.service
{
	public class IataTableCollection : java.io.Serializable
	{

		private const long serialVersionUID = 1L;

		private Map iataTableIDMap;
		private Map iataTablePSNMap;  // index by ProperShippingName

		public virtual void addIataTable(IataTableHolder iataTableDataLine)
		{

			// An existing list is extended in place, so a duplicate row is appended rather than
			// merged; the UN ID key is used untrimmed.
			ArrayList dgList = getIataTable(iataTableDataLine.getUnIdNbr(), "UNID");
			// This lookup uses the trimmed name, the same key the puts below use.
			ArrayList psnList = getIataTable(iataTableDataLine.getProperShippingName().Trim(), "PSN");

			if (dgList == null) {
				ArrayList dgLine = new ArrayList();
				dgLine.add(iataTableDataLine);
				iataTableIDMap.put(iataTableDataLine.getUnIdNbr(), dgLine);
			} else {
				dgList.add(iataTableDataLine);
				iataTableIDMap.put(iataTableDataLine.getUnIdNbr(), dgList);
			}

			if(psnList == null) {
				ArrayList dgLine = new ArrayList();
				dgLine.add(iataTableDataLine);
				iataTablePSNMap.put(iataTableDataLine.getProperShippingName().Trim(), dgLine);
			}
			else {
				psnList.add(iataTableDataLine);
				iataTablePSNMap.put(iataTableDataLine.getProperShippingName().Trim(), psnList);
			}
		} // addIataTable

		/// <summary>
		/// Any type other than "PSN", compared ignoring case, reads the UN ID map. A missing key
		/// returns null, and a hit returns the stored list itself.
		/// </summary>
		public virtual ArrayList getIataTable(string value, string type)
		{

			if(string.Equals(type, "PSN", StringComparison.OrdinalIgnoreCase))
				return (ArrayList) iataTablePSNMap.get(value);
			else //Default UNID
				return (ArrayList) iataTableIDMap.get(value);
		} // getIataTable

		/*
		 * Returns some matches on Shipping names which have this incoming value
		 */
		public virtual ArrayList getPSNMatches(string propShipNm)
		{
			ArrayList alFirstRetVal = getIataTable(propShipNm, "PSN");

			// In the fallback, both sides are upper-cased and compared as substrings, so "fuel"
			// collects the rows under both "Diesel fuel" and "Fuel oil". The result is a new list,
			// empty if nothing matches, filled in HashMap iteration order.
			if(alFirstRetVal == null) {
				Iterator it = iataTablePSNMap.entrySet().iterator();

				ArrayList combinedMatches = new ArrayList();

				while(it.hasNext()) {
					Map.Entry pairs = (Map.Entry) it.next();
					string innerProperShip = (string) pairs.getKey();
					string iPSUpperStr = innerProperShip.ToUpper();

					propShipNm = propShipNm.ToUpper();

					if(iPSUpperStr.IndexOf(propShipNm, StringComparison.Ordinal) >= 0) {
						alFirstRetVal = getIataTable(innerProperShip, "PSN");
						combinedMatches.addAll(alFirstRetVal);
			} // if
				} // while

				return combinedMatches;
			}
			else
				return alFirstRetVal;
		} // getPSNMatches

		public override string ToString()
		{
			return iataTableIDMap.ToString();
		}

		public virtual void clear()
		{
			if (iataTableIDMap != null)
				iataTableIDMap.clear();

			if (iataTablePSNMap != null)
				iataTablePSNMap.clear();
		} // clear

		public IataTableCollection()
		{
			iataTableIDMap = new HashMap();
			iataTablePSNMap = new HashMap();
		}
	}   //IataTableCollection
}
