namespace com.priravik.nxgen.dghz.v5.service 
{
using System;
using DataTypeUtils = com.priravik.nxgen.dghz.v5.utils.DataTypeUtils;
using DghzConstants = com.priravik.nxgen.dghz.v5.utils.DghzConstants;

using ObjectImpl = com.ms.vjsharp.lang.ObjectImpl;
using StringImpl = com.ms.vjsharp.lang.StringImpl;

/// <summary>
/// This class is the ADR Collection class that houses the 
/// hashmap of the ADR file contents.  There are 2 look-ups, 
/// one by the Shipping Prodcut Name and the other by the UnId 
/// field are cached in this structure.
/// </summary>
public class ADRCollection : java.io.Serializable
{
	/// <summary>
	/// Both maps are created here and start empty, so lookups before any addADR return null.
	/// </summary>
	public ADRCollection()
	{
		adrIDMap=new java.util.HashMap();
		adrPSNMap=new java.util.HashMap();
	}
	/// <summary>
	/// Changing this value makes previously serialized collections fail to load.
	/// </summary>
	private const long serialVersionUID = 1L;

	private java.util.Map adrIDMap;
	private java.util.Map adrPSNMap;

	/// <summary>
	/// Adds the ADR Row to the ADR Collection.  There can be multiple PSN based rows
	/// but the UnId column should yield a single row.
	/// </summary>
	public virtual void   addADR(ADRHolder adrRow)
	{
		// Both existing lists are read before anything is added, so a row is added once to each
		// index.
		java.util.ArrayList adrIDs=getADR(adrRow.getUnId(),"UNID");
		java.util.ArrayList adrPSNs=getADR(StringImpl.trim(adrRow.getProperShippingName()),"PSN");

		if (adrIDs == null)
		{
			java.util.ArrayList newIDVector=new java.util.ArrayList();
			newIDVector.add(adrRow);
			// The UN number key is stored as given, without trimming, so lookups must use the same
			// exact text.
			adrIDMap.put(adrRow.getUnId(), newIDVector);
		}
		else
		{
			adrIDs.add(adrRow);
			adrIDMap.put(adrRow.getUnId(), adrIDs);
		}

		if (adrPSNs == null)
		{
			java.util.ArrayList newPSNVector=new java.util.ArrayList();
			newPSNVector.add(adrRow);
			// The PSN key is stored trimmed, as was the name used in the lookup just above.
			adrPSNMap.put(StringImpl.trim(adrRow.getProperShippingName()), newPSNVector);
		}
		else
		{
			adrPSNs.add(adrRow);
			adrPSNMap.put(StringImpl.trim(adrRow.getProperShippingName()), adrPSNs);
		}
	}

	/// <summary>
	/// This method returns the ADR row based on the type used to 
	/// find it.  The 2 types are PSN (Proper Shipping Name) and 
	/// UNID (UNID Number), and the method is not case sensitive.
	/// </summary>
	public virtual java.util.ArrayList getADR(System.String value,System.String type)
	{
		// Any type other than PSN, in any letter case, falls through to the UN number map.
		if (StringImpl.equalsIgnoreCase(type,"PSN"))
			return(java.util.ArrayList) adrPSNMap.get((System.Object) value);
		else
			return(java.util.ArrayList) adrIDMap.get((System.Object) value);

	}

	/// <summary>
	/// This method returns a vector of rows where the PSN contains all of the 
	/// wordsn in the String used in the search.  It is used when we can not 
	/// find the exact PSN in the ADR record.  When looking for "HCL Acid" we will
	/// get a list of all packages that have HCL and Acid in the product name.
	/// </summary>
	public virtual java.util.ArrayList getPSNMatches(System.String propShipNm)
	{
		// An exact key match is tried first, and the scan below runs only when it finds nothing.
		java.util.ArrayList returnVal=getADR(propShipNm,"PSN");

		if (returnVal == null)
		{
			java.util.ArrayList retVal=null;
			java.util.ArrayList retStr=new java.util.ArrayList();
			
			java.util.Iterator it=adrPSNMap.entrySet().iterator();

			while (it.hasNext())
			{
				java.util.Map.Entry me = (java.util.Map.Entry)it.next();

				System.String currKey = (System.String) me.getKey();
				// The key's original case is kept in currKey, because the later lookup needs the
				// exact stored key.
				System.String currentString=StringImpl.toUpperCase(currKey);

                // The search text is upper-cased and stripped on every loop pass, and repeating
                // this has no further effect after the first pass.
                propShipNm = StringImpl.toUpperCase(propShipNm);
                foreach (System.String c in DghzConstants.adrPrpShpNmPattern)
                {
                    propShipNm = DataTypeUtils.removeCharsWithin(propShipNm, c);
                    currentString = DataTypeUtils.removeCharsWithin(currentString, c);
                }

                // This is a substring test on the stripped text, so "ACID" matches every key
                // containing it. An empty search text matches every key.
                if (StringImpl.indexOf(currentString, propShipNm) >= 0)
                {
                    retVal = getADR(currKey, "PSN");
                    retStr.addAll(retVal);
                }
			}
			// When nothing matches, the result is an empty list rather than null, unlike the exact
			// lookup.
			return retStr;
		}
		else
			return returnVal;
	}

	/// <summary>
	/// Summary of this class.
	/// </summary>
	public override System.String ToString()
	{
		return adrIDMap.ToString();
	}

	/// <summary>
	/// This method clears all values in the hashmaps.
	/// </summary>
	public virtual void   clear()
	{
		if ((System.Object) adrIDMap != null)
			adrIDMap.clear();
		if ((System.Object) adrPSNMap != null)
			adrPSNMap.clear();
	}
}
}
