/*
 * Loads SEE code records from a data file into a SEECodesCollection and converts packing
 * instructions through that collection in either direction. The constructor joins the directory
 * and file name, then calls loadSEECodes under a lock shared by every instance. The finished
 * collection goes into a static field, so all handlers read the most recently loaded one.
 * getSEECodeConversion dereferences that static collection, so a load must have completed before
 * it is called.
 */
using System;
using com.priravik.nxgen.dghz.v5.ientities;
using com.priravik.nxgen.dghz.v5.utils;
using com.priravik.nxgen.ngl.v2.ientities;
using java.io;
using java.lang;
using java.util;

namespace com.priravik.nxgen.dghz.v5.service
{
/// <remarks> This class handles the seeCodes data load and all supporting operations.
/// 
/// </remarks>
public partial class SEECodesHandler
{
    //static fields
    private static readonly System.String classNameWithDot = typeof(SEECodesHandler).FullName + ".";
    /// <summary>
    /// Shared by all instances and replaced whole on each load, never filled in place, so readers
    /// see either the previous collection or the complete new one.
    /// </summary>
    private static SEECodesCollection seeCodesRecords;

    private com.priravik.nxgen.ngl.v2.ientities.NglInterface logger;
    private java.util.Properties dghzProperties;

    //instance fields
    private System.String dataDirectory;
    private System.String seeCodesFileName = "";
    private System.String newSeeCodesFileName = "";
    private System.String oldSeeCodesFileName = "";
    private System.String dataVersion = null;
    /// <summary>
    /// Per instance, so a second call to loadSEECodes on the same handler does nothing, while each
    /// new handler loads the file again and replaces the shared collection.
    /// </summary>
    private bool seeCodesLoaded = false;
    /// <summary>
    /// Static lock object, so loads started from the constructors of different handlers run one at
    /// a time.
    /// </summary>
    private static System.Object syncHash = new System.Object();

    public SEECodesHandler(System.String dataDirectory, com.priravik.nxgen.ngl.v2.ientities.NglInterface logger, System.String fileName)
    {
        this.logger = logger;
        System.String completeFileName = com.priravik.nxgen.dghz.v5.utils.FileUtils.getCompletePath(dataDirectory, fileName);
        lock (syncHash)
        {
            loadSEECodes(completeFileName);
        }
    }

    /// 
    /// <summary> LoadSEECodes - Reads an ASCII HazMat data file.
    /// </summary>
    public virtual void loadSEECodes(System.String seeCodesFileName)
    {
        if (!seeCodesLoaded)
        {
            System.String methodName = "loadSEECodes";
            // A new collection is filled first and assigned only once fully loaded.
            SEECodesCollection loadedRecords = new SEECodesCollection();
            loadSEECodesData(loadedRecords, seeCodesFileName);
            seeCodesRecords = loadedRecords;
            logger.debug("Completed SeeCode data load", "0", classNameWithDot + methodName);
            seeCodesLoaded = true;
        }
    } //End of loadSEECodes method

    public virtual SEECodesCollection getSEECodesCollection()
    {
        return seeCodesRecords;
    }


    private BufferedReader getFileReader(System.String fileName)
    {
        FileReader fileReader = new FileReader(fileName);
        BufferedReader reader = new BufferedReader(fileReader);
        return reader;
    } //End of getFileReader method


    /// 
    ///*****************************************************************************/
    /// <summary> Gets the SListing value against a packing instruction.
    /// 
    /// </summary>
    /// <since> 3.1.7
    /// 
    /// 
    /// </since>
    public virtual System.String getSEECodeConversion(System.String packingInstruction)
    {
        System.String Slisting = null;
        // A value containing "SEE" anywhere is looked up untrimmed as a code to get its label.
        // Anything else is trimmed and looked up as a label to get its code back. Either branch
        // returns null when no entry matches, and a null instruction takes the second branch.
        if (com.priravik.nxgen.dghz.v5.utils.DataTypeUtils.contains(packingInstruction, "SEE"))
        {
            Slisting = seeCodesRecords.getSEECodes(packingInstruction);
            return Slisting;
        }
        else
        {
            System.String CheckPackingInst = com.ms.vjsharp.lang.StringImpl.trim(packingInstruction);
            Slisting = seeCodesRecords.getSEECodesKey(CheckPackingInst);
            return Slisting;
        }
    }

}
}
