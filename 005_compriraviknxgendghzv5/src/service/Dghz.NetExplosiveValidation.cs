/*
 * Validates the net explosive mass (NEM) attached to a dangerous-goods commodity. It checks the
 * NEM against the commodity's IATA hazard class, its own units and type, and the commodity's
 * declared quantity. Failures are recorded as coded notifications in a DghzErrorHolder through
 * noteHelper, and each validator stops at the first failure. One validator handles a commodity
 * addressed by package, container and commodity index, and the other handles the single commodity
 * of a standalone request. DghzSegHandler loads a segregation matrix from a data file once per
 * instance, under a lock shared by all instances, and answers lookups by class index.
 * DghzErrorHolder collects the notifications and derives severity flags from them.
 */
using System;
using System.IO;

using vjslib = com.ms.vjsharp.lang;
using vjscor = com.ms.vjsharp.cor;

using java.io;

using com.priravik.nxgen.dghz.v5.ientities;
using com.priravik.nxgen.dghz.v5.utils;
using com.priravik.nxgen.@base.v3.service;
using com.priravik.nxgen.@base.v3.util;

namespace com.priravik.nxgen.dghz.v5.service
{
    public partial class Dghz : BaseService, DghzInterface
    {
        /// <summary>
        /// Cloning and string conversion go through the Java-compatibility runtime's object
        /// helpers, so they behave like java.lang.Object rather than the .NET defaults.
        /// </summary>
        public override object MemberwiseClone() { return vjslib::ObjectImpl.clone(this); }
        public override String ToString() { return vjslib::ObjectImpl.jloToString(this); }
        /// <summary>
        /// Validates one hazardous commodity inside a multi-package request and appends at most one
        /// error to dghzErr. Every error carries COMMODITY_INDEX, CONTAINER_INDEX and PACKAGE_INDEX
        /// as one-based strings, so pkginx 0, continx 2, comminx 1 are reported as "1", "3", "2".
        /// hazClass is the class supplied on the request, and hazClassInIataRec is the class from
        /// the IATA reference record. isNemDecoupled only affects the case where no NEM detail is
        /// present.
        /// </summary>
        [vjscor::JavaThrownExceptions("1;java/lang/Exception;")]
        private void processHazardousCommoditiesNEMValidation(HazardousCommoditiesValidationRequest request, DghzErrorHolder dghzErr,
                                                              int pkginx, int continx, int comminx, String hazClass,
                                                              String hazClassInIataRec, bool isNemDecoupled)
        {
            // Fully qualified method name, used only as the logging context for entry and exit
            // messages.
            String method = className + "." + "processHazardousCommoditiesNEMValidation";
            getLogger().info("Inside method", "0", method);
            // Amounts default to 0 and units and type default to null, so a missing NEM or
            // quantity detail flows into the checks below as zero or null rather than throwing.
            double nemAmt = 0;
            String nemUnit = null;
            double dgAmt = 0;
            String dgUnit = null;
            String decoupledClass = null;
            NetExplosiveDetail nemDetails = null;
            HazardousCommodityQuantityDetail quantityDetails = null;
            String dgClassIata = null;
            // Only the package, container and commodity entries are null-checked. An index beyond
            // any of the arrays, or a null array itself, throws instead of being treated as
            // missing.
            if ((((request.getPackages()[pkginx]) != null) && ((request.getPackages()[pkginx].getContainers()[continx]) != null)) && ((request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx]) != null))
            {
                nemDetails = request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getNetExplosiveDetail();
                quantityDetails = request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getQuantity();
            }
            if (nemDetails != null)
            {
                nemAmt = nemDetails.getAmount();
                nemUnit = nemDetails.getUnits();
                decoupledClass = nemDetails.getType();
            }
            if (quantityDetails != null)
            {
                dgAmt = quantityDetails.getAmount();
                dgUnit = quantityDetails.getUnits();
            }
            // Keeps at most the first two characters of the IATA class so that all class-1
            // divisions collapse to one value. For example, "1.4S" becomes "1." and "1" stays "1",
            // which is why every class-1 test below accepts both "1." and "1".
            if (hazClassInIataRec != null)
            {
                if (vjslib::StringImpl.length(hazClassInIataRec) > 1)
                {
                    dgClassIata = vjslib::StringImpl.substring(hazClassInIataRec, 0, 2);
                }
                else
                {
                    dgClassIata = hazClassInIataRec;
                }
            }
            // With NEM detail present, the commodity must be IATA class 1. When dgClassIata is
            // null, both class checks pass and the unit checks still run.
            if (!(DataTypeUtils.isNull(nemDetails)))
            {
                // Error 156 is used when the request class differs from the IATA class (trimmed,
                // case-insensitive) and the IATA class is not 1. If they differ but the IATA class
                // is 1, validation continues.
                if ((hazClass != null) && (hazClassInIataRec != null) && !(vjslib::StringImpl.equalsIgnoreCase(vjslib::StringImpl.trim(hazClass), vjslib::StringImpl.trim(hazClassInIataRec))))
                {
                    if ((dgClassIata != null) && (!(vjslib::StringImpl.equalsIgnoreCase("1.", dgClassIata)) && !(vjslib::StringImpl.equalsIgnoreCase("1", dgClassIata))))
                    {
                        noteHelper.setDghzErr("156", noteHelper.newMultipleNoteParam(new String[]
                                                                                     {
                                                                                         "COMMODITY_INDEX", "CONTAINER_INDEX", "PACKAGE_INDEX"
                                                                                     }, new String[]
                                                                                     {
                                                                                         vjslib::StringImpl.valueOf(comminx + 1), vjslib::StringImpl.valueOf(continx + 1), vjslib::StringImpl.valueOf(pkginx + 1)
                                                                                     }), "ERROR", dghzErr);
                        return ;
                    }
                }
                else if ((dgClassIata != null) && (!(vjslib::StringImpl.equalsIgnoreCase("1.", dgClassIata)) && !(vjslib::StringImpl.equalsIgnoreCase("1", dgClassIata))))
                {
                    noteHelper.setDghzErr("150", noteHelper.newMultipleNoteParam(new String[]
                                                                                 {
                                                                                     "COMMODITY_INDEX", "CONTAINER_INDEX", "PACKAGE_INDEX"
                                                                                 }, new String[]
                                                                                 {
                                                                                     vjslib::StringImpl.valueOf(comminx + 1), vjslib::StringImpl.valueOf(continx + 1), vjslib::StringImpl.valueOf(pkginx + 1)
                                                                                 }), "ERROR", dghzErr);
                    return ;
                }
                getLogger().info("NEM unit is: " + nemUnit, "0", "DG Units is: " + dgUnit);
                // The commodity quantity must be in "g" or "kg", case-insensitive, or error 155 is
                // raised. A null unit fails here, because equalsIgnoreCase against null returns
                // false.
                if (!(vjslib::StringImpl.equalsIgnoreCase("g", dgUnit)) && !(vjslib::StringImpl.equalsIgnoreCase("kg", dgUnit)))
                {
                    noteHelper.setDghzErr("155", noteHelper.newMultipleNoteParam(new String[]
                                                                                 {
                                                                                     "COMMODITY_INDEX", "CONTAINER_INDEX", "PACKAGE_INDEX"
                                                                                 }, new String[]
                                                                                 {
                                                                                     vjslib::StringImpl.valueOf(comminx + 1), vjslib::StringImpl.valueOf(continx + 1), vjslib::StringImpl.valueOf(pkginx + 1)
                                                                                 }), "ERROR", dghzErr);
                    getLogger().info("Leaving method", "0", method);
                    return ;
                }
                // The NEM unit must also be "g" or "kg", or error 153 is raised in the else
                // branch. This is checked only after the quantity unit has passed.
                if (vjslib::StringImpl.equalsIgnoreCase("g", nemUnit) || vjslib::StringImpl.equalsIgnoreCase("kg", nemUnit))
                {
                    double convertedNemAmt = 0;
                    double convDgAmt = 0;
                    // Both amounts are brought to grams before comparing. For NEM 500 g and
                    // quantity 0.4 kg, convDgAmt becomes 400. For NEM 0.5 kg and quantity 400 g,
                    // convertedNemAmt becomes 500. When the units already match, the values are
                    // compared as they are.
                    if (vjslib::StringImpl.equalsIgnoreCase("g", nemUnit) && vjslib::StringImpl.equalsIgnoreCase("kg", dgUnit))
                    {
                        convertedNemAmt = nemAmt;
                        convDgAmt = (dgAmt * 1000);
                    }
                    else if (vjslib::StringImpl.equalsIgnoreCase("kg", nemUnit) && vjslib::StringImpl.equalsIgnoreCase("g", dgUnit))
                    {
                        convertedNemAmt = (nemAmt * 1000);
                        convDgAmt = dgAmt;
                    }
                    else
                    {
                        convertedNemAmt = nemAmt;
                        convDgAmt = dgAmt;
                    }
                    getLogger().info("dgAmt: " + convDgAmt, "Converted DG and NEM amount before rounding", "NEM amoount: " + convertedNemAmt);
                    // Both values are passed through DataTypeUtils.roundUp with 5 before
                    // comparing, so the comparison uses the rounded figures rather than the raw
                    // products.
                    convertedNemAmt = DataTypeUtils.roundUp(convertedNemAmt, 5);
                    convDgAmt = DataTypeUtils.roundUp(convDgAmt, 5);
                    getLogger().info("dgAmt: " + convDgAmt, "Converted DG and NEM amount after rounding", "NEM amoount: " + convertedNemAmt);
                    // A zero or negative NEM gives error 151. Otherwise, NEM above the quantity
                    // gives error 152. In the example above, 500 > 400 raises 152, while equal
                    // amounts pass.
                    if (convertedNemAmt > 0)
                    {
                        if (convertedNemAmt > convDgAmt)
                        {
                            noteHelper.setDghzErr("152", noteHelper.newMultipleNoteParam(new String[]
                                                                                         {
                                                                                             "COMMODITY_INDEX", "CONTAINER_INDEX", "PACKAGE_INDEX"
                                                                                         }, new String[]
                                                                                         {
                                                                                             vjslib::StringImpl.valueOf(comminx + 1), vjslib::StringImpl.valueOf(continx + 1), vjslib::StringImpl.valueOf(pkginx + 1)
                                                                                         }), "ERROR", dghzErr);
                            getLogger().info("Leaving method", "0", method);
                            return ;
                        }
                    }
                    else
                    {
                        noteHelper.setDghzErr("151", noteHelper.newMultipleNoteParam(new String[]
                                                                                     {
                                                                                         "COMMODITY_INDEX", "CONTAINER_INDEX", "PACKAGE_INDEX"
                                                                                     }, new String[]
                                                                                     {
                                                                                         vjslib::StringImpl.valueOf(comminx + 1), vjslib::StringImpl.valueOf(continx + 1), vjslib::StringImpl.valueOf(pkginx + 1)
                                                                                     }), "ERROR", dghzErr);
                        getLogger().info("Leaving method", "0", method);
                        return ;
                    }
                }
                else
                {
                    noteHelper.setDghzErr("153", noteHelper.newMultipleNoteParam(new String[]
                                                                                 {
                                                                                     "COMMODITY_INDEX", "CONTAINER_INDEX", "PACKAGE_INDEX"
                                                                                 }, new String[]
                                                                                 {
                                                                                     vjslib::StringImpl.valueOf(comminx + 1), vjslib::StringImpl.valueOf(continx + 1), vjslib::StringImpl.valueOf(pkginx + 1)
                                                                                 }), "ERROR", dghzErr);
                    getLogger().info("Leaving method", "0", method);
                    return ;
                }
                // A NEM type is optional, so null passes. A non-null type must be one of the four
                // listed names, case-insensitive, or error 154 is raised. This check is reached
                // only after the class, unit and amount checks all passed.
                if ((decoupledClass != null) && !(vjslib::StringImpl.equalsIgnoreCase("NET_EXPLOSIVE_CONTENT", decoupledClass)) && !(vjslib::StringImpl.equalsIgnoreCase("NET_EXPLOSIVE_MASS", decoupledClass)) && !(vjslib::StringImpl.equalsIgnoreCase("NET_EXPLOSIVE_QUANTITY", decoupledClass)) && !(vjslib::StringImpl.equalsIgnoreCase("NET_EXPLOSIVE_WEIGHT", decoupledClass)))
                {
                    noteHelper.setDghzErr("154", noteHelper.newMultipleNoteParam(new String[]
                                                                                 {
                                                                                     "COMMODITY_INDEX", "CONTAINER_INDEX", "PACKAGE_INDEX"
                                                                                 }, new String[]
                                                                                 {
                                                                                     vjslib::StringImpl.valueOf(comminx + 1), vjslib::StringImpl.valueOf(continx + 1), vjslib::StringImpl.valueOf(pkginx + 1)
                                                                                 }), "ERROR", dghzErr);
                    getLogger().info("Leaving method", "0", method);
                }
            }
            else if (!(isNemDecoupled) && (dgClassIata != null))
            {
                if (vjslib::StringImpl.equalsIgnoreCase("1.", dgClassIata) || vjslib::StringImpl.equalsIgnoreCase("1", dgClassIata))
                {
                    noteHelper.setDghzErr("149", noteHelper.newMultipleNoteParam(new String[]
                                                                                 {
                                                                                     "COMMODITY_INDEX", "CONTAINER_INDEX", "PACKAGE_INDEX"
                                                                                 }, new String[]
                                                                                 {
                                                                                     vjslib::StringImpl.valueOf(comminx + 1), vjslib::StringImpl.valueOf(continx + 1), vjslib::StringImpl.valueOf(pkginx + 1)
                                                                                 }), "ERROR", dghzErr);
                    return ;
                }
            }
        }
        /// <summary>
        /// Applies the same sequence of checks as the indexed validator to the single commodity of
        /// the request, but with its own error codes and no notification parameters. The codes map
        /// as 164↔156, 158↔150, 163↔155, 161↔153, 159↔151, 160↔152, 162↔154 and 157↔149. The
        /// request hazard class comes from the commodity description, so it stays null when the
        /// description is absent, which skips the mismatch branch.
        /// </summary>
        [vjscor::JavaThrownExceptions("1;java/lang/Exception;")]
        private void processSingleHazardousCommodityNEMValidation(SingleHazardousCommodityValidationRequest request,
                                                                  DghzErrorHolder dghzErr, bool isNemDecoupled, String hazClassInIataRec)
        {
            String method = className + "." + "processSingleHazardousCommodityNEMValidation";
            getLogger().info("Inside method", "0", method);
            double nemAmt = 0;
            String nemUnit = null;
            double dgAmt = 0;
            String dgUnit = null;
            String decoupledClass = null;
            NetExplosiveDetail nemDetails = null;
            String hazClass = null;
            HazardousCommodityQuantityDetail quantityDetails = null;
            String dgClassIata = null;
            // A null commodity leaves both details null, which leads straight to the class-1
            // missing-NEM check at the end.
            if (request.getCommodity() != null)
            {
                nemDetails = request.getCommodity().getNetExplosiveDetail();
                quantityDetails = request.getCommodity().getQuantity();
                if (request.getCommodity().getDescription() != null)
                {
                    hazClass = request.getCommodity().getDescription().getHazardClass();
                }
            }
            if (nemDetails != null)
            {
                nemAmt = nemDetails.getAmount();
                nemUnit = nemDetails.getUnits();
                decoupledClass = nemDetails.getType();
            }
            if (quantityDetails != null)
            {
                dgAmt = quantityDetails.getAmount();
                dgUnit = quantityDetails.getUnits();
            }
            // Reduces the IATA class to two characters, so "1.3G" becomes "1." and "1" stays "1".
            // Both forms are treated as class 1 below.
            if (hazClassInIataRec != null)
            {
                if (vjslib::StringImpl.length(hazClassInIataRec) > 1)
                {
                    dgClassIata = vjslib::StringImpl.substring(hazClassInIataRec, 0, 2);
                }
                else
                {
                    dgClassIata = hazClassInIataRec;
                }
            }
            if (!(DataTypeUtils.isNull(nemDetails)))
            {
                // Error 164 means the request class differs from the IATA class and the IATA class
                // is not 1. Error 158 means the same non-class-1 case without a mismatch.
                if ((hazClass != null) && (hazClassInIataRec != null) && !(vjslib::StringImpl.equalsIgnoreCase(vjslib::StringImpl.trim(hazClass), vjslib::StringImpl.trim(hazClassInIataRec))))
                {
                    if ((dgClassIata != null) && (!(vjslib::StringImpl.equalsIgnoreCase("1.", dgClassIata)) && !(vjslib::StringImpl.equalsIgnoreCase("1", dgClassIata))))
                    {
                        noteHelper.setDghzErr("164", new NotificationParameter[0], "ERROR", dghzErr);
                        getLogger().info("Leaving method", "164", method);
                        return ;
                    }
                }
                else if ((dgClassIata != null) && (!(vjslib::StringImpl.equalsIgnoreCase("1.", dgClassIata)) && !(vjslib::StringImpl.equalsIgnoreCase("1", dgClassIata))))
                {
                    noteHelper.setDghzErr("158", new NotificationParameter[0], "ERROR", dghzErr);
                    getLogger().info("Leaving method", "158", method);
                    return ;
                }
                getLogger().info("NEM unit is: " + nemUnit, "0", "DG Units is: " + dgUnit);
                // The quantity unit must be "g" or "kg" (error 163 otherwise). The NEM unit is
                // checked next and reports error 161.
                if (!(vjslib::StringImpl.equalsIgnoreCase("g", dgUnit)) && !(vjslib::StringImpl.equalsIgnoreCase("kg", dgUnit)))
                {
                    noteHelper.setDghzErr("163", new NotificationParameter[0], "ERROR", dghzErr);
                    getLogger().info("Leaving method", "0", method);
                    return ;
                }
                if (vjslib::StringImpl.equalsIgnoreCase("g", nemUnit) || vjslib::StringImpl.equalsIgnoreCase("kg", nemUnit))
                {
                    double convertedNemAmt = 0;
                    double convDgAmt = 0;
                    // Amounts are converted to grams exactly as in the indexed validator. For
                    // example, NEM 2 g and quantity 0.001 kg become 2 and 1, which then fails with
                    // 160.
                    if (vjslib::StringImpl.equalsIgnoreCase("g", nemUnit) && vjslib::StringImpl.equalsIgnoreCase("kg", dgUnit))
                    {
                        convertedNemAmt = nemAmt;
                        convDgAmt = (dgAmt * 1000);
                    }
                    else if (vjslib::StringImpl.equalsIgnoreCase("kg", nemUnit) && vjslib::StringImpl.equalsIgnoreCase("g", dgUnit))
                    {
                        convertedNemAmt = (nemAmt * 1000);
                        convDgAmt = dgAmt;
                    }
                    else
                    {
                        convertedNemAmt = nemAmt;
                        convDgAmt = dgAmt;
                    }
                    getLogger().info("dgAmt: " + convDgAmt, "Converted DG and NEM amount before rounding", "NEM amoount: " + convertedNemAmt);
                    convertedNemAmt = DataTypeUtils.roundUp(convertedNemAmt, 5);
                    convDgAmt = DataTypeUtils.roundUp(convDgAmt, 5);
                    getLogger().info("dgAmt: " + convDgAmt, "Converted DG and NEM amount after rounding", "NEM amoount: " + convertedNemAmt);
                    // NEM must be positive (159) and must not exceed the quantity (160). The
                    // values compared are the ones after roundUp.
                    if (convertedNemAmt > 0)
                    {
                        if (convertedNemAmt > convDgAmt)
                        {
                            noteHelper.setDghzErr("160", new NotificationParameter[0], "ERROR", dghzErr);
                            getLogger().info("Leaving method", "0", method);
                            return ;
                        }
                    }
                    else
                    {
                        noteHelper.setDghzErr("159", new NotificationParameter[0], "ERROR", dghzErr);
                        getLogger().info("Leaving method", "0", method);
                        return ;
                    }
                }
                else
                {
                    noteHelper.setDghzErr("161", new NotificationParameter[0], "ERROR", dghzErr);
                    getLogger().info("Leaving method", "0", method);
                    return ;
                }
                // An optional NEM type is checked against the same four accepted names, with error
                // 162 when it matches none.
                if ((decoupledClass != null) && !(vjslib::StringImpl.equalsIgnoreCase("NET_EXPLOSIVE_CONTENT", decoupledClass)) && !(vjslib::StringImpl.equalsIgnoreCase("NET_EXPLOSIVE_MASS", decoupledClass)) && !(vjslib::StringImpl.equalsIgnoreCase("NET_EXPLOSIVE_QUANTITY", decoupledClass)) && !(vjslib::StringImpl.equalsIgnoreCase("NET_EXPLOSIVE_WEIGHT", decoupledClass)))
                {
                    noteHelper.setDghzErr("162", new NotificationParameter[0], "ERROR", dghzErr);
                    getLogger().info("Leaving method", "0", method);
                }
            }
            else if (!(isNemDecoupled) && (dgClassIata != null))
            {
                if (vjslib::StringImpl.equalsIgnoreCase("1.", dgClassIata) || vjslib::StringImpl.equalsIgnoreCase("1", dgClassIata))
                {
                    noteHelper.setDghzErr("157", new NotificationParameter[0], "ERROR", dghzErr);
                    getLogger().info("Leaving method", "157", method);
                    return ;
                }
            }
        }
    }

    public partial class DghzSegHandler
    {
        /// <summary>
        /// Prefix for the logging context of loadDghzSegFile.
        /// </summary>
        private static readonly String classNameWithDot;
        /// <summary>
        /// Builds the full path of the segregation file from the data directory and file name, then
        /// loads it. The load runs while holding the static syncHash lock, so concurrent
        /// constructions load one after another against the shared static matrix.
        /// </summary>
        [vjscor::JavaThrownExceptions("1;com/priravik/nxgen/dghz/v5/utils/DghzException;")]
        public DghzSegHandler(String dataDirectory, com.priravik.nxgen.ngl.v2.ientities.NglInterface logger, String fileName)
        {
            this.logger = logger;
            String dghzSegFile = FileUtils.getCompletePath(dataDirectory, fileName);
            lock (syncHash)
            {
                loadDghzSegFile(dghzSegFile);
            }
        }

        /// <summary>
        /// Logger supplied by the constructor and used for load diagnostics.
        /// </summary>
        private com.priravik.nxgen.ngl.v2.ientities.NglInterface logger;
        /// <summary>
        /// Static, so it is shared by every DghzSegHandler. Rows are indexed by hazard class
        /// number, and each cell holds a compatibility status string.
        /// </summary>
        private static String[][] hazCompatibleMatrix;
        private String dghzSegFileName = "";

        private String dataVersion = null;
        /// <summary>
        /// Per-instance flag, so each new handler loads once even though the matrix is shared.
        /// </summary>
        private bool dghzSegLoaded = false;
        /// <summary>
        /// Static lock object shared across instances. Only the constructor's call to
        /// loadDghzSegFile runs inside it.
        /// </summary>
        private static Object syncHash = new Object();

        /// <summary>
        /// Hands the shared matrix reference and file path to loadDghzSegData, then sets the loaded
        /// flag. Later calls on the same instance do nothing. If loading throws, the flag stays
        /// false, so the next call retries.
        /// </summary>
        [vjscor::JavaThrownExceptions("1;com/priravik/nxgen/dghz/v5/utils/DghzException;")]
        public virtual void loadDghzSegFile(String segFileName)
        {
            DghzSegHandler t = this;
            if (!dghzSegLoaded)
            {
                String method = "loadDghzSegFile";
                t.loadDghzSegData(hazCompatibleMatrix, segFileName);
                logger.debug("Completed DGHZ Segregation data load", "0", classNameWithDot + method);
                dghzSegLoaded = true;
            }

        }

        public virtual String[][] getHazCompatibleMatrix()
        {
            return hazCompatibleMatrix;
        }
        /// <summary>
        /// Opens the file as a buffered character reader. The caller owns the returned reader and
        /// must close it. A missing file raises FileNotFoundException.
        /// </summary>
        [vjscor::JavaThrownExceptions("1;java/io/FileNotFoundException;")]
        private BufferedReader getFileReader(String fileName)
        {
            FileReader fr = new FileReader(fileName);
            BufferedReader br = new BufferedReader(fr);
            return br;
        }

        public virtual String getDataVersion()
        {
            return dataVersion;
        }

        /// <summary>
        /// Returns the raw status string at row hazClassX, column hazClassY. There are no bounds or
        /// null checks, so an index outside the loaded rows throws, and an empty cell returns
        /// whatever the matrix holds.
        /// </summary>
        public virtual String isHazCompatible(int hazClassX, int hazClassY)
        {
            String hazStatus = hazCompatibleMatrix[hazClassX][hazClassY];
            return hazStatus;
        }
        /// <summary>
        /// Prints the matrix passed as a parameter, not the static field, which it shadows. The
        /// first line is a digit ruler for reading column positions. Null or empty cells print as a
        /// space, so single-character cells stay aligned under the ruler.
        /// </summary>
        public virtual void printMatrix(String[][] hazCompatibleMatrix)
        {
            java.lang.System.@out.println("01234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890");
            for (int i = 0; i < hazCompatibleMatrix.Length; i++)
            {
                for (int j = 0; j < hazCompatibleMatrix[i].Length; j++)
                {
                    if (DataTypeUtils.isStrNullOrEmpty(hazCompatibleMatrix[i][j]))
                    {
                        java.lang.System.@out.print(" ");
                    }
                    else
                    {
                        java.lang.System.@out.print(hazCompatibleMatrix[i][j]);
                    }
                }
                java.lang.System.@out.println();
            }
        }
        /// <summary>
        /// Reports whether a row exists for the class. A null row gives false. An index beyond the
        /// array throws rather than returning false.
        /// </summary>
        public virtual bool hazOnMatrix(int intHazClass)
        {
            bool hazOnMatrix = false;
            String[] hazMatRow = hazCompatibleMatrix[intHazClass];
            if (DataTypeUtils.isNull(hazMatRow))
            {
                hazOnMatrix = false;
            }
            else
            {
                hazOnMatrix = true;
            }
            return hazOnMatrix;
        }
        public virtual object MemberwiseClone() { vjslib::ObjectImpl.clone(this); return base.MemberwiseClone(); }
        public override String ToString() { return vjslib::ObjectImpl.jloToString(this); }
    }

    /// <summary>
    /// Mutable result of a validation pass. It is filled by noteHelper calls and then summarised
    /// into severity flags.
    /// </summary>
    public class DghzErrorHolder
    {
        public String errhContext;
        /// <summary>
        /// These flags are only ever set to true by the methods below, never cleared.
        /// </summary>
        public bool errExists = false;
        public bool availErrExists = false;
        public bool noteExists = false;
        public bool commitWarningExists = false;
        public String errHighestSeverity = null;
        /// <summary>
        /// Notifications collected so far. The array may be null until the first one is added.
        /// </summary>
        public Notification[] errors;
        public String internalTransactionId = null;
        /// <summary>
        /// The default of -1 is the value before any context is assigned.
        /// </summary>
        public int editContext = -1;
        /// <summary>
        /// Drops notifications of the given severity or above, then recomputes the highest
        /// remaining severity. The boolean flags are not touched here.
        /// </summary>
        public virtual void removeEqualOrHigherSeverityNotifications(String severity)
        {
            errors = NotificationHelper.removeEqualOrHigherSeverityNotifications(errors, severity);
            errHighestSeverity = NotificationHelper.findHighestSeverity(errors);
        }
        /// <summary>
        /// Recomputes the highest severity. errExists is set when that severity ranks at or above
        /// ERROR in Severity's ordering, and noteExists is set when it equals NOTE exactly. A lower
        /// severity leaves the existing flags as they were.
        /// </summary>
        public virtual void resetSeverityAttributes()
        {
            errHighestSeverity = NotificationHelper.findHighestSeverity(errors);
            Severity severity = Severity.lookupSeverity(errHighestSeverity);
            if (Severity.ERROR.compareTo(severity) <= 0)
                errExists = true;
            if (Severity.NOTE.compareTo(severity) == 0)
                noteExists = true;
        }
        /// <summary>
        /// Adds a single "000" SUCCESS notification only when the array is null or empty, so it
        /// never masks real errors. It then refreshes the severity attributes.
        /// </summary>
        public virtual void addSuccessNotification()
        {
            if (errors == null || errors.Length < 1)
            {
                errors = NotificationHelper.singleNotificationArray("dghz", "000", "SUCCESS",
                                                                    new NotificationParameter[0],
                                                                    "SUCCESS");
                resetSeverityAttributes();
            }
        }
        public virtual object MemberwiseClone() { vjslib::ObjectImpl.clone(this); return base.MemberwiseClone(); }
        public override String ToString() { return vjslib::ObjectImpl.jloToString(this); }
    }

}
