namespace com.priravik.nxgen.dghz.v5.service
{
	using System;
	using System.Collections;
	using System.Runtime.CompilerServices;

	 /// <summary>
	/// Class used to hold all the dot hazmat and provide convenient methods to access them
	/// </summary>
	[Serializable]
	public class DotHazMatCollection : java.io.Serializable
	{

		/// <summary>
		/// Holders are serialized through the J# java.io.Serializable path; changing this value
		/// breaks reading any previously serialized collection.
		/// </summary>
		private const long serialVersionUID = 1L;

		/// <summary>
		/// Both maps hold lists of holders keyed by UN number and by trimmed proper shipping name;
		/// one holder appears once in each map.
		/// </summary>
		private java.util.Map dotHazMatIDMap;
		private java.util.Map dotHazMatPSNMap;

		/// <summary>
		/// Used to add a dot hazmat to the collection
		/// </summary>
		/// <param name="dotHazMatDataLine">
		/// A single line of worldship data
		/// </param>
		public virtual void  addDotHazMat(DotHazMatHolder dotHazMatDataLine)
		{
            // Lookups happen before insertion so a repeated UN number or name appends to the
            // existing list instead of replacing it.
            java.util.ArrayList dotHazMatIDList = getDotHazMat(dotHazMatDataLine.getUnId(), DotHazMatHandler.PARAM_UNID);
            // The name is trimmed here and in the put calls below; an exact lookup with untrimmed
            // padding will miss.
            java.util.ArrayList dotHazMatPSNList = getDotHazMat(dotHazMatDataLine.getProperShippingName().Trim(), DotHazMatHandler.PARAM_PSN);

			if (dotHazMatIDList == null)
			{
                java.util.ArrayList idList = new java.util.ArrayList();
				idList.add(dotHazMatDataLine);
				dotHazMatIDMap.put(dotHazMatDataLine.getUnId(), idList);
			}
			else
			{
				dotHazMatIDList.add(dotHazMatDataLine);
				// Re-putting the same list is redundant because the list was mutated in place, but
				// it keeps the map entry consistent.
				dotHazMatIDMap.put(dotHazMatDataLine.getUnId(), dotHazMatIDList);
			}

			if (dotHazMatPSNList == null)
			{
                java.util.ArrayList psnList = new java.util.ArrayList();
				psnList.add(dotHazMatDataLine);
				dotHazMatPSNMap.put(dotHazMatDataLine.getProperShippingName().Trim(), psnList);
			}
			else
			{
				dotHazMatPSNList.add(dotHazMatDataLine);
				dotHazMatPSNMap.put(dotHazMatDataLine.getProperShippingName().Trim(), dotHazMatPSNList);
			}
		}

		/// <summary>
		/// Gets a single dot hazmat by UNID or PSN
		/// </summary>
		/// <param name="value">
		/// The unid or PSN value to find
		/// </param>
		/// <param name="type">
		/// DotHazMatHandler.PARAM_UNID or DotHazMatHandler.PARAM_PSN
		/// default to DotHazMatHandler.PARAM_UNID [i.e. given any type other than DotHazMatHandler.PARAM_PSN]
		/// </param>
		/// <returns>
		/// An ArrayList of matching DotHazMats or null if not found
		/// </returns>
		public virtual java.util.ArrayList getDotHazMat(String value, String type)
		{
			// Any type other than PSN, including null, falls through to the UN number map.
			if (String.Equals(type, DotHazMatHandler.PARAM_PSN, StringComparison.OrdinalIgnoreCase))
				return (java.util.ArrayList) dotHazMatPSNMap.get(value);
			else
				return (java.util.ArrayList) dotHazMatIDMap.get(value);
		}

		/// <summary>
		/// Gets all PSN matches that contain the desired search pattern
		/// Uses a bottom up search to find any match that contains the specified search pattern
		/// </summary>
		/// <param name="propShipNm">
		/// The proper shipping name search pattern
		/// </param>
		/// <returns>
        /// An ArrayList of matching DotHazMats for the search pattern contained in the PSN,
        /// empty if not found.
		/// </returns>
		public virtual java.util.ArrayList getPSNMatches(String propShipNm)
		{
            java.util.ArrayList dotHazMatPSNList = getDotHazMat(propShipNm, DotHazMatHandler.PARAM_PSN);

			//If exact match not found, search by pattern
			if (dotHazMatPSNList == null)
			{
                java.util.ArrayList matchedPSNList;
                java.util.ArrayList matchedPSNs = new java.util.ArrayList();

				// Partial search scans every key, so its cost grows with the number of distinct
				// names.
				java.util.Iterator iterator = dotHazMatPSNMap.entrySet().iterator();
				while (iterator.hasNext())
				{
					java.util.Map.Entry entry = (java.util.Map.Entry) iterator.next();
                    String actualPSN = (String)entry.getKey();

                    //Check whether the search key contains given pattern
                    String actualPSNValueUpperCase = actualPSN.ToUpper();
                    // Upper-casing the pattern inside the loop repeats the same work per entry;
                    // the result is identical each time.
                    propShipNm = propShipNm.ToUpper();
					
					// Substring match, so "ACID" matches every name containing it; an empty
					// pattern matches all entries.
					if (actualPSNValueUpperCase.IndexOf(propShipNm)  >= 0)
					{
						// The key came from the map, so this lookup cannot return null and addAll
						// is safe.
						matchedPSNList = getDotHazMat(actualPSN, DotHazMatHandler.PARAM_PSN);
						matchedPSNs.addAll(matchedPSNList);
					}
				}
                // Partial matches come back in hash map order, not sorted.
                return matchedPSNs;
			}

			return dotHazMatPSNList;
		}

		/// <summary>
		/// Override toString method
		/// </summary>
		/// <returns>
		/// s - String representation of the object
		/// </returns>
		public override System.String ToString()
		{
			return dotHazMatIDMap.ToString();
		}
		
		/// <summary>
		/// Clears the internal dot hazmat collection leaving
		/// the collection an empty (not null) collection object.
		/// 
		/// Note: After calling this method, the DotHazMatHandler
		/// class does not contain any data.
		/// </summary>
		public virtual void  clear()
		{
			// The null checks guard against a collection whose constructor did not run, such as
			// one restored by serialization.
			if (dotHazMatIDMap != null)
				dotHazMatIDMap.clear();
			if (dotHazMatPSNMap != null)
				dotHazMatPSNMap.clear();
		}
        public DotHazMatCollection()
		{
			dotHazMatIDMap = new java.util.HashMap();
			dotHazMatPSNMap = new java.util.HashMap();
		}
	}
}
