namespace com.priravik.nxgen.dghz.v5.service 
{
using System;
using NglInterface = com.priravik.nxgen.ngl.v2.ientities.NglInterface;
using DghzException = com.priravik.nxgen.dghz.v5.utils.DghzException;
using DataTypeUtils = com.priravik.nxgen.dghz.v5.utils.DataTypeUtils;
using DghzConstants = com.priravik.nxgen.dghz.v5.utils.DghzConstants;
using FileUtils = com.priravik.nxgen.dghz.v5.utils.FileUtils;

using BufferedReader = java.io.BufferedReader;
using File = java.io.File;
using FileNotFoundException = java.io.FileNotFoundException;
using FileReader = java.io.FileReader;
using Serializable = java.io.Serializable;
using ArrayList = java.util.ArrayList;
using Calendar = java.util.Calendar;
using Date = java.util.Date;
using StringTokenizer = java.util.StringTokenizer;
using BufferReader = java.io.BufferedReader;
using ObjectImpl = com.ms.vjsharp.lang.ObjectImpl;
using StringImpl = com.ms.vjsharp.lang.StringImpl;

/// <summary>
/// This class houses methods to operate on an ADR file and retrieve
/// the necessary information back from the ADR file.
/// </summary>
public partial class ADRHandler
{
	/// <summary>
	/// This prefix is added to method names so that log entries show the full method path.
	/// </summary>
	private static readonly System.String classNameWithDot = typeof(ADRHandler).FullName + ".";
	private NglInterface logger;
	
	/// <summary> This object holds the collection of all of the ardId and ADR Packing String data </summary>
	private static ADRCollection adrRecords;
	
	/// <summary>
	/// This field is only logged in the constructor and is never assigned, so the log shows an
	/// empty name.
	/// </summary>
	private System.String adrFileName = "";
	private System.String dataVersion = null;
	
	/// <summary> Variable indicating the ADR Collection is Loaded from the Text file into Memory. If no ADR, is set to True </summary>
	private bool adrLoaded;
	
	/// <summary>
	/// Constructor that decides which entitie is being used and initializes the
	/// memory with the necessary ADR information.
	/// </summary>
	public ADRHandler(System.String dataDirectory, NglInterface logger, System.String fileName)
	{
		this.logger = logger;
		// The logger must not be null, or the constructor throws before anything is loaded.
		logger.debug("ADR File: " + adrFileName, "0", classNameWithDot + "constructor");
		System.String completeFileName = FileUtils.getCompletePath(dataDirectory, fileName);
        // The lock is on a static object, so concurrent constructors load the file one at a time.
        lock (syncHash)
        {
            loadAdr(completeFileName);
        }
    }

	/// <summary>
	/// This method loads the Adr records collection.  It has been turned into
	/// its own method to make it syncrhonized and to make the main consructor cleaner.
	/// </summary>
	public virtual void loadAdr(System.String CurrAdrFileName)
	{
		// adrLoaded is an instance field while adrRecords is static, so each new handler rebuilds
		// the shared collection.
		if (!adrLoaded)
		{
			System.String methodName = "loadAdr";
			// The new collection is filled first and then replaces the static one, so other handlers
			// keep using the previous collection until loading is complete.
			ADRCollection newRecords = new ADRCollection();
			loadAdrData(newRecords, CurrAdrFileName);
			adrRecords = newRecords;
			logger.debug("Completed ADR data", "0", classNameWithDot + methodName);
			adrLoaded = true;
		}
	}
	private static System.Object  syncHash = new System.Object();

    /// <summary>
    /// Get ADR collection
    /// </summary>
    public virtual ADRCollection getADRCollection()
    {
        return adrRecords;
    }

	/// <summary>
	/// Returns a BufferedReader object with fileName passed as a parameter.
	/// </summary>
	/// <param name="fileName">
	/// Filename & path of the file to be read.
	/// </param>
	private BufferedReader getFileReader(System.String fileName)
	{
		FileReader fileReader = new FileReader(fileName);
		BufferedReader rBuffReader = new BufferedReader(fileReader);
		
		return rBuffReader;
	}

	/// <summary>
	/// get the data version that was read.
	/// </summary>
	public virtual System.String getDataVersion()
	{
		return dataVersion;
	}


	/// <summary>
	/// Gets the ADR information based on ADR ID.
	/// </summary>
	public virtual java.util.ArrayList getADRByUnId(System.String unId)
	{
		// An unknown UN number returns null, not an empty list.
		return adrRecords.getADR(unId, "UNID");
	}

	/// <summary>
	/// Wrapper method that returns a vector of Vectors, based on PSN match.
	/// </summary>
	public virtual java.util.ArrayList getADRByPSN(System.String propShipNm)
	{
		// A name with no exact match falls back to substring matching, and a result with no hits
		// is an empty list.
		return adrRecords.getPSNMatches(propShipNm);
	}

	/// <summary>
	/// This method retrieves ADR List based on the various paramater.
	/// The final result set is determined by whether or not the
	/// parameter is passed.  If it is, it is used to handle the
	/// selection criteria.
	/// </summary>
	public virtual java.util.ArrayList getADRMatches(System.String unId,System.String propShipNm,System.String packGrp,System.String allHazClasses)
	{
		java.util.ArrayList returnVal=new java.util.ArrayList();
		java.util.ArrayList returnData=new java.util.ArrayList();
		bool usePropShipName=false;
		bool usePackGrp=false;
		bool useHazClass=false;
		System.String dataSource="";
		System.String recHazClasses=null;

		// A UN number takes priority, so the name is used for lookup only when no UN number is
		// given.
		if (!DataTypeUtils.isStrNullOrEmpty(unId))
		{
			returnData=getADRByUnId(unId);
			dataSource="UNID";
		}
		else
		{
			returnData=getADRByPSN(propShipNm);
			dataSource="PSN";
		}
        
		// A packing group of "DEFAULT", in any letter case, is treated as no packing-group filter.
		if (StringImpl.equalsIgnoreCase("DEFAULT",packGrp))
			packGrp="";

		if (DataTypeUtils.isNull(returnData))
			returnVal=returnData;
		else
		{
			// When lookup was by PSN, the name has already been applied and is not checked again.
			if (StringImpl.equalsIgnoreCase(dataSource,"UNID") && !DataTypeUtils.isStrNullOrEmpty(propShipNm))
				usePropShipName=true;
			
			if (!DataTypeUtils.isStrNullOrEmpty(packGrp))
				usePackGrp=true;

			if (!DataTypeUtils.isStrNullOrEmpty(allHazClasses))
				useHazClass=true;

			if (usePropShipName || usePackGrp || useHazClass)
			{
				int size=returnData.size();
				for (int i=0;i < size; i++)
				{
					ADRHolder adrHolder=(ADRHolder) returnData.get(i);

					if (usePropShipName)
					{
						// The name must match exactly once both sides are upper-cased and stripped
						// of the pattern characters. Substring matches are not used here.
						if (!checkProperShippingName(StringImpl.trim(propShipNm), adrHolder.getProperShippingName()))
						{
							continue;
						}
					}
					
					if (usePackGrp)
					{
						// The request value is trimmed but the stored packing group is not, so
						// stored padding causes a mismatch.
						if (!StringImpl.equalsIgnoreCase(StringImpl.trim(packGrp), adrHolder.getPackingGroup()))
						{
							continue;
						}
					}
					
					if (useHazClass)
					{
						// Class and subclass are joined and spaces are removed, so "3" plus "8"
						// must be requested as "38" or "3 8".
						recHazClasses=StringImpl.trim(adrHolder.getHazClass()) + StringImpl.trim(adrHolder.getSubHazClass());
						recHazClasses=DataTypeUtils.removeCharsWithin(recHazClasses," ");
						allHazClasses=DataTypeUtils.removeCharsWithin(allHazClasses," ");

						if (!StringImpl.equalsIgnoreCase(allHazClasses,recHazClasses))
						{
							continue;
						}
					}
					returnVal.add(adrHolder);
				}
			}
			else
				returnVal=returnData;
		}
        return returnVal;
	}
	

    /// <summary>
    /// Both names are upper-cased and then have each pattern string removed before the comparison,
    /// so differences in case and in those characters are ignored.
    /// </summary>
    public virtual bool checkProperShippingName(System.String inPrpShipName, System.String filePrpShipName)
    {
        inPrpShipName = StringImpl.toUpperCase(inPrpShipName);
        filePrpShipName = StringImpl.toUpperCase(filePrpShipName);
        foreach (String ch in DghzConstants.adrPrpShpNmPattern)
        {
            inPrpShipName = DataTypeUtils.removeCharsWithin(inPrpShipName, ch);
            filePrpShipName = DataTypeUtils.removeCharsWithin(filePrpShipName, ch);
        }

        if (StringImpl.equals(inPrpShipName, filePrpShipName))
            return true;
        else
            return false;
    }

	/// <summary>
	/// String describing this class.
	/// </summary>
	/// <returns>
	/// String describing this class.
	/// </returns>
	public  override System.String ToString()
	{
		return ObjectImpl.jloToString(this);
	}
}
}
