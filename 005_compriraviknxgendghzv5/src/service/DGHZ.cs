namespace com.priravik.nxgen.dghz.v5.service
{
	using System;
	using com.priravik.nxgen.@base.v2.ientities;
	using com.priravik.nxgen.@base.v3.service;
	using com.priravik.nxgen.@base.v3.util;
	using com.priravik.nxgen.dghz.v5.ientities;
	using com.priravik.nxgen.dghz.v5.mapping;
	using com.priravik.nxgen.dghz.v5.privateEntities;
	using com.priravik.nxgen.dghz.v5.utils;
	using Hashtable = java.util.Hashtable;
	using SimpleDateFormat = java.text.SimpleDateFormat;
	using Localization = com.priravik.nxgen.dghz.v5.ientities.Localization;
	using VersionId = com.priravik.nxgen.dghz.v5.ientities.VersionId;
	using LoadDataReply = com.priravik.nxgen.@base.v2.ientities.LoadDataReply;
	using DataTypeUtils = com.priravik.nxgen.dghz.v5.utils.DataTypeUtils;
	using MapDghzBase = com.priravik.nxgen.dghz.v5.mapping.MapDghzBase;
	
	/// <summary> DGHZ RULES ENGINE <BR>
	/// <BR>
	/// </summary>
	/// <remarks>
	/// This class is composed of methods to meet validation requirements for the Dangerous Goods
	/// service
	/// </remarks>
	[com.ms.vjsharp.cor.JavaInterfaces("1;com/priravik/nxgen/dghz/v5/ientities/DghzInterface;")]
	public partial class Dghz:BaseService, DghzInterface
	{
		private const System.String className = "Dghz";
		private const System.String serviceId = "dghz";
		private const int majorVersion = 5;
		private const int intermediateVersion = 1;
		private const int minorVersion = 0;
		private static System.String dghzServiceId;
		private static VersionId dghzVersion;
		
		private MapFormatConvertHelper mapHelper;
		private NotificationHelper noteHelper;
		private EditFieldHelper editFieldHelper;
		private System.String iataAllowed = "N";
		private System.String errListFileName = null;
		private bool debug = false;
		private java.util.Properties dghzProperties = null;
		private java.util.Properties dghzErrors = null;
		private System.String dghzPropFileName; //set in constructor; needed by reconnect
		
		//ADR Variables
		private ADRHandler adrHandler = null;
		private ADRCollection adrRecords = null;
		
		//Dot Haz Class Variables
		private DotHazMatHandler dotHazMatHandler = null;
		private static DotHazMatCollection dotHazMatRecords;
		
		//Iata Table Variables
		private IataTableHandler iataTableHandler = null;
		private static IataTableCollection iataTableRecords;

		//Iata Segregation Tables		
		private IataSegHandler iataSegHandler = null;
		/// <summary>
		/// The static segregation matrices and record collections are shared by all instances, so
		/// loading them in one instance changes the data every other instance sees.
		/// </summary>
		private static System.String[][] iataCompatibleMatrix;

		//See Code
		private SEECodesHandler seeCodesHandler = null;
		private static SEECodesCollection seeCodesRecords;

		//Nuclide
		private NuclideHandler nuclideHandler = null;
		private static NuclideCollection nuclideRecords;

		//Dghz Segregation Tables
		private DghzSegHandler dghzSegHandler = null;
		private static System.String[][] hazCompatibleMatrix;
		
		private int dghzMode = 0; //dghzMode=0=production

		private System.String presentLocalHost;
		private SimpleDateFormat MMddyy_HHmmssForm;
		private SimpleDateFormat stdDateForm;
		private SimpleDateFormat sdf;
		
		private System.String dataDirectory;
		private System.String clientTempDirectory;
		private System.String dghzClientType;
		private System.String adrFileName = "";
		private System.String dotHazMatFileName;
		private System.String nuclideFileName;
		private System.String dghzSegFileName;
		private System.String iataTableFileName;
		private System.String iataSegFileName;
		private System.String seeCodesFileName;
		
		/// <summary>
		/// This field is instance-wide state, so one Dghz object must not validate two packages at
		/// the same time.
		/// </summary>
		private bool successfulPkg = true;
		
		private System.String description;
		private System.String maxFilesAllowed;
		private System.String defaultInitControlManifestFile;
		/// <summary>
		/// These are the limited-quantities package weight limits, stored as one limit in two
		/// units. The pound value is the kilogram value converted, and it is kept as its own
		/// constant.
		/// </summary>
		private const double LIMITED_QUANTITIES_PKG_WEIGHT_LIMIT_KGS = 30.0;
		private const double LIMITED_QUANTITIES_PKG_WEIGHT_LIMIT_LBS = 66.14;
		
		[com.ms.vjsharp.cor.JavaThrownExceptions("2;com/priravik/nxgen/base/v2/ientities/BaseException;com/priravik/nxgen/dghz/v5/utils/DghzException;")]
		public Dghz(System.String dghzPropFileName):base(serviceId, majorVersion, intermediateVersion, minorVersion, dghzPropFileName)
		{
			System.Console.Out.WriteLine("DGHZ constructor - after super");
			try
			{
				// The file name is stored before Initialize runs so that a reconnect can reload
				// from the same properties. A BaseException thrown during Initialize is printed
				// and then rethrown, so the object is not built in a partly initialised state.
				this.dghzPropFileName = dghzPropFileName; //needed by reconnect
				this.Initialize();
			}
			catch (BaseException t)
			{
				BaseException be = t;
				System.Console.Out.WriteLine("BaseException-" + be.getRootCause());
				throw;
			}
		}
		
		/// <summary> Method that will evaluate the transactions involving compatibility using the IATA table & matrix.
		/// 
		/// </summary>
		/// <param name="compHazClasses">IATA prepared data based on IATA 4.2.3 (4)(b)
		/// </param>
		/// <param name="dghzErr">holds the returned errors if there are any & the highest severity
		/// </param>
		/// <param name="pkginx">current package index
		/// </param>
		private void  compareIataHazClasses(CommForComp[] compHazClasses, DghzErrorHolder dghzErr, int pkginx)
		{
			//New code for IATA package segregation

			int totalNbrCommodities = compHazClasses.Length;
			// Every failure only clears the instance field successfulPkg and appends to dghzErr.
			// This method never sets the flag back to true, so the caller must reset it before
			// each package.
			for (int i = 0; i < totalNbrCommodities; ++i)
			{
				System.String hazClass1 = compHazClasses[i].getHazardClass();
				if (DataTypeUtils.isStrNullOrEmpty(hazClass1))
				{
					// ERROR
					noteHelper.setDghzErr("083", noteHelper.newMultipleNoteParam(new System.String[]{"COMMODITY_INDEX", "CONTAINER_INDEX", "PACKAGE_INDEX"}, new System.String[]{com.ms.vjsharp.lang.StringImpl.valueOf(compHazClasses[i].getCommodityNbr() + 1), com.ms.vjsharp.lang.StringImpl.valueOf(compHazClasses[i].getContainerNbr() + 1), com.ms.vjsharp.lang.StringImpl.valueOf((pkginx + 1))}), "ERROR", dghzErr);
					// A commodity with no hazard class is reported and then skipped as the first
					// member of a pair. It still hits line 148 when it is the second member.
					successfulPkg = false;
				}
				else
				{
					// Each unordered pair is checked once (j starts after i). The matrix lookup is
					// therefore assumed symmetric; if it is not, the order of commodities in the
					// array changes the outcome.
					for (int j = i + 1; j < totalNbrCommodities; ++j)
					{
						System.String hazClass2 = compHazClasses[j].getHazardClass();
						// An empty class on commodity j raises 083 once for every i before it.
						// With n commodities, one empty entry can produce up to n-1 duplicate
						// notes.
						if (DataTypeUtils.isStrNullOrEmpty(hazClass2))
						{
							// ERROR
							noteHelper.setDghzErr("083", noteHelper.newMultipleNoteParam(new System.String[]{"COMMODITY_INDEX", "CONTAINER_INDEX", "PACKAGE_INDEX"}, new System.String[]{com.ms.vjsharp.lang.StringImpl.valueOf(compHazClasses[j].getCommodityNbr() + 1), com.ms.vjsharp.lang.StringImpl.valueOf(compHazClasses[j].getContainerNbr() + 1), com.ms.vjsharp.lang.StringImpl.valueOf((pkginx + 1))}), "ERROR", dghzErr);
							successfulPkg = false;
						}
						else
						{
							// Any class containing "1.4" except 1.4S is collapsed to plain "1.4"
							// before the matrix lookup, so "1.4B" and "1.4G" share one row; 1.4S
							// keeps its own entry. The case-folded copy is only used for the
							// check, the original string goes to the lookup.
							if (DataTypeUtils.contains(hazClass2, "1.4"))
							{
								if (!DataTypeUtils.contains(hazClass2.ToUpper(), "1.4S"))
								{
									hazClass2 = "1.4";
								}
							}
							// The same normalisation is applied to hazClass1. It runs inside the
							// inner loop, so after the first pair hazClass1 may already be "1.4"
							// for the remaining j values, and the result is the same.
							if (DataTypeUtils.contains(hazClass1, "1.4"))
							{
								if (!DataTypeUtils.contains(hazClass1.ToUpper(), "1.4S"))
								{
									hazClass1 = "1.4";
								}
							}
							// Only an explicit "N" (any case) counts as incompatible. Any other
							// return, including null or a value not in the matrix, lets the pair
							// through without an error.
							System.String compatible = iataSegHandler.isHazCompatible(hazClass1, hazClass2);
							if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(compatible, "N"))
							{
								// Two incompatible commodities in the same container raise 118;
								// the same pair across different containers of one package raises
								// 091 instead.
								if (compHazClasses[i].getContainerNbr() == compHazClasses[j].getContainerNbr())
								{
									// ERROR
									noteHelper.setDghzErr("118", noteHelper.newMultipleNoteParam(new System.String[]{"COMMODITY_INDEX", "COMMODITY_INDEX2", "CONTAINER_INDEX", "PACKAGE_INDEX"}, new System.String[]{com.ms.vjsharp.lang.StringImpl.valueOf((compHazClasses[i].getCommodityNbr() + 1)), com.ms.vjsharp.lang.StringImpl.valueOf((compHazClasses[j].getCommodityNbr() + 1)), com.ms.vjsharp.lang.StringImpl.valueOf((compHazClasses[i].getContainerNbr() + 1)), com.ms.vjsharp.lang.StringImpl.valueOf((pkginx + 1))}), "ERROR", dghzErr);
									successfulPkg = false;
								}
								else
								{
									// ERROR
									noteHelper.setDghzErr("091", noteHelper.newMultipleNoteParam(new System.String[]{"COMMODITY_INDEX", "CONTAINER_INDEX", "COMMODITY_INDEX2", "CONTAINER_INDEX2", "PACKAGE_INDEX"}, new System.String[]{com.ms.vjsharp.lang.StringImpl.valueOf((compHazClasses[i].getCommodityNbr() + 1)), com.ms.vjsharp.lang.StringImpl.valueOf((compHazClasses[i].getContainerNbr() + 1)), com.ms.vjsharp.lang.StringImpl.valueOf((compHazClasses[j].getCommodityNbr() + 1)), com.ms.vjsharp.lang.StringImpl.valueOf((compHazClasses[j].getContainerNbr() + 1)), com.ms.vjsharp.lang.StringImpl.valueOf((pkginx + 1))}), "ERROR", dghzErr);
									successfulPkg = false;
								}
							}
						}
					}
				}
			}
		}
		
		/// <summary> Method that will return a safe aircraft limit for the inputed value, rounded up to the first decimal point.<BR>
		/// <BR>
		/// </summary>
		/// <param name="input">the double for the current total cumulative weight thus far
		/// </param>
		/// <returns> a double value to be used in the comparison
		/// </returns>
		private double ceilingToFirstDecimalPoint(double input)
		{
			System.String methodName = "ceilingToFirstDecimalPoint";
			System.String classMethod = className + "." + "ceilingToFirstDecimalPoint";
			getLogger().info("Inside method", "0", classMethod);
			// Rounding goes up to one decimal place, so a limit is never understated. For example,
			// 12.31 becomes 123.1, then 124, then 12.4. Binary doubles can round a value that is
			// already exact one step higher, for example 0.7*10 gives 7.000000000000001, which
			// becomes 8 and then 0.8.
			double output = input * 10.0;
			output = System.Math.Ceiling(output);
			output /= 10.0;
			getLogger().info("Leaving method - output = " + output, "000", classMethod);
			return output;
		}
		
		/// <summary> This method adds the standard method calls to each method call for setting a reply with errors
		/// 
		/// </summary>
		/// <param name="reply">the reply
		/// </param>
		/// <param name="dghzErr">the DghzErrorHolder passed in
		/// </param>
		/// <param name="errhContext">the Errh context
		/// </param>
		/// <param name="classMethod">the string for logging
		/// </param>
		/// <returns> an error reply
		/// </returns>
		private SingleHazardousCommodityValidationReply setDghzError(SingleHazardousCommodityValidationReply reply, DghzErrorHolder dghzErr, System.String errhContext, System.String classMethod)
		{
			System.String methodName = "setDghzError";
			getLogger().info("Inside method", "0", classMethod);
			reply.setHighestSeverity(dghzErr.errHighestSeverity);
			reply.setNotifications(dghzErr.errors);
			reply = noteHelper.transSingleHazardousCommodityValidationReply(reply, errhContext, new Localization());
			logReply(reply, reply.getTransactionDetail(), "0", classMethod);
			getLogger().info("Leaving method - ", "000", classMethod);
			return reply;
		}
		
		/// <summary> This method adds the standard method calls to each method call for setting a reply with errors
		/// 
		/// </summary>
		/// <param name="reply">the reply
		/// </param>
		/// <param name="dghzErr">the DghzErrorHolder passed in
		/// </param>
		/// <param name="errhContext">the Errh context
		/// </param>
		/// <param name="classMethod">the string for logging
		/// </param>
		/// <returns> an error reply
		/// </returns>
		private HazardousCommoditiesLookupReply setDghzError(HazardousCommoditiesLookupReply reply, DghzErrorHolder dghzErr, System.String errhContext, System.String classMethod)
		{
			System.String methodName = "setDghzError";
			getLogger().info("Inside method", "0", classMethod);
			reply.setHighestSeverity(dghzErr.errHighestSeverity);
			reply.setNotifications(dghzErr.errors);
			reply = noteHelper.transHazardousCommoditiesLookupReply(reply, errhContext, new Localization());
			logReply(reply, reply.getTransactionDetail(), "0", classMethod);
			getLogger().info("Leaving method - ", "000", classMethod);
			return reply;
		}
		
		/// <summary> This method adds the standard method calls to each method call for setting a reply with errors
		/// 
		/// </summary>
		/// <param name="reply">the reply
		/// </param>
		/// <param name="dghzErr">the DghzErrorHolder passed in
		/// </param>
		/// <param name="errhContext">the Errh context
		/// </param>
		/// <param name="classMethod">the string for logging
		/// </param>
		/// <returns> an error reply
		/// </returns>
		private LoadDataReply setDghzError(LoadDataReply reply, DghzErrorHolder dghzErr, System.String errhContext, System.String classMethod)
		{
			System.String methodName = "setDghzError";
			getLogger().info("Inside method", "0", classMethod);
			reply.setHighestSeverity(dghzErr.errHighestSeverity);
			reply.setNotifications(MapDghzBase.toBase(dghzErr.errors));
			reply = noteHelper.transLoadDataReply(reply, errhContext, MapDghzBase.toBase(new Localization()));
			logReply(reply, MapDghzBase.fromBase(reply.getTransactionDetail()), "0", classMethod);
			getLogger().info("Leaving method - ", "000", classMethod);
			return reply;
		}
		
		/// <summary> This method adds the standard method calls to each method call for setting a reply with errors
		/// 
		/// </summary>
		/// <param name="reply">the reply
		/// </param>
		/// <param name="dghzErr">the DghzErrorHolder passed in
		/// </param>
		/// <param name="errhContext">the Errh context
		/// </param>
		/// <param name="classMethod">the string for logging
		/// </param>
		/// <returns> an error reply
		/// </returns>
		private HazardousCommoditiesValidationReply setDghzError(HazardousCommoditiesValidationReply reply, DghzErrorHolder dghzErr, System.String errhContext, System.String classMethod)
		{
			System.String methodName = "setDghzError";
			getLogger().info("Inside method", "0", classMethod);
			reply.setHighestSeverity(dghzErr.errHighestSeverity);
			reply.setNotifications(dghzErr.errors);
			reply = noteHelper.transHazardousCommoditiesValidationReply(reply, errhContext, new Localization());
			logReply(reply, reply.getTransactionDetail(), "0", classMethod);
			getLogger().info("Leaving method - ", "000", classMethod);
			return reply;
		}
		
		/// <summary> A method used to figure out which descriptors to use for the customs value(s)
		/// 
		/// </summary>
		/// <param name="holdDescriptors">an array of Strings to be populated and returned
		/// </param>
		/// <param name="pkginx">current package index
		/// </param>
		/// <param name="continx">current container index
		/// </param>
		/// <param name="comminx">current commodity index
		/// </param>
		/// <returns> an array of 6 elements, some of which may be NULL
		/// </returns>
		private System.String[] setDescriptors(System.String id, System.String hazClass, System.String orgCntry, System.String destCntry, System.String[] holdDescriptors, bool ICAAOflg, int pkginx, int continx, int comminx)
		{
			System.String methodName = "setDescriptors";
			System.String classMethod = className + "." + "setDescriptors";
			getLogger().info("Inside method", "0", classMethod);
			//START NON HAZ CLASS SPECIFIC INFO
			if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(hazClass, "7"))
			{
				// Each loop fills the first slot equal to "" unless the value is already present
				// earlier in the array. A null slot is never filled and does not stop the scan, so
				// the caller must pre-fill the array with "" and not with null.
				for (int i = 0; i < 6; i++)
				{
					if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(holdDescriptors[i], "RADIOACTIVE"))
					{
						break;
					}
					else if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(holdDescriptors[i], ""))
					{
						holdDescriptors[i] = "RADIOACTIVE";
						break;
					}
				}
			}
			if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(hazClass, "6.2"))
			{
				for (int i = 0; i < 6; i++)
				{
					if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(holdDescriptors[i], "INFECTIOUS_SUBSTANCE"))
					{
						break;
					}
					else if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(holdDescriptors[i], ""))
					{
						holdDescriptors[i] = "INFECTIOUS_SUBSTANCE";
						break;
					}
				}
			}
			if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(id, "1845"))
			{
				for (int i = 0; i < 6; i++)
				{
					if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(holdDescriptors[i], "DRY_ICE"))
					{
						break;
					}
					else if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(holdDescriptors[i], ""))
					{
						holdDescriptors[i] = "DRY_ICE";
						break;
					}
				}
			}
			if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(id, "3065"))
			{
				for (int i = 0; i < 6; i++)
				{
					if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(holdDescriptors[i], "ALCOHOLIC_BEVERAGE"))
					{
						break;
					}
					else if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(holdDescriptors[i], ""))
					{
						holdDescriptors[i] = "ALCOHOLIC_BEVERAGE";
						break;
					}
				}
			}
			if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(id, "2908") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(id, "2909") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(id, "2910") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(id, "2911"))
			{
				for (int i = 0; i < 6; i++)
				{
					if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(holdDescriptors[i], "EXCEPTED_QUANTITIES"))
					{
						break;
					}
					else if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(holdDescriptors[i], ""))
					{
						holdDescriptors[i] = "EXCEPTED_QUANTITIES";
						break;
					}
				}
			}
			// The country list here adds the phone descriptor for every id, including the ids
			// excluded at line 427. The US and FR rules below apply only when the id is non-blank.
			if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(orgCntry, "CA") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(orgCntry, "JM") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(orgCntry, "LK") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(orgCntry, "ZA") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(destCntry, "CA") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(destCntry, "JM") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(destCntry, "LK") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(destCntry, "ZA"))
			{
				for (int i = 0; i < 6; i++)
				{
					if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(holdDescriptors[i], "EMERGENCY_CONTACT_PHONE_REQUIRED"))
					{
						break;
					}
					else if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(holdDescriptors[i], ""))
					{
						holdDescriptors[i] = "EMERGENCY_CONTACT_PHONE_REQUIRED";
						break;
					}
				}
			}
			//START HAZ CLASS SPECIFIC INFO
			if (DataTypeUtils.isStrNullOrEmpty(com.ms.vjsharp.lang.StringImpl.trim(id)))
			{
				//do nothing
			}
			else
			{
				// Commodities with these ids get no US or FR phone descriptor. The FR rule is
				// additionally skipped only for 2807, so for the other ids in this list line 447
				// still applies.
				if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(id, "1845") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(id, "2807") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(id, "2857") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(id, "2969") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(id, "3166") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(id, "3171") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(id, "3358") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(id, "8000"))
				{
					//they don't get S.C. phone numbers here
				}
				else if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(orgCntry, "US") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(destCntry, "US"))
				{
					for (int i = 0; i < 6; i++)
					{
						if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(holdDescriptors[i], "EMERGENCY_CONTACT_PHONE_REQUIRED"))
						{
							break;
						}
						else if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(holdDescriptors[i], ""))
						{
							holdDescriptors[i] = "EMERGENCY_CONTACT_PHONE_REQUIRED";
							break;
						}
					}
				}
				
				// For FR the only exception is 2807. Ids such as 1845 fall through to here and can
				// still receive the phone descriptor if FR is the origin or destination.
				if (!com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(id, "2807"))
				{
					if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(orgCntry, "FR") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(destCntry, "FR"))
					{
						for (int i = 0; i < 6; i++)
						{
							if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(holdDescriptors[i], "EMERGENCY_CONTACT_PHONE_REQUIRED"))
							{
								break;
							}
							else if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(holdDescriptors[i], ""))
							{
								holdDescriptors[i] = "EMERGENCY_CONTACT_PHONE_REQUIRED";
								break;
							}
						}
					}
				}
			}
			getLogger().info("Leaving method - ", "000", classMethod);
			return holdDescriptors;
		}
		
		/// <summary> This method tallies up the count of commodities based off certain criteria in the method name and description.
		/// 
		/// </summary>
		/// <param name="request">the HazardousCommoditiesValidationRequest
		/// </param>
		/// <param name="inaccessibleTally">the count of inaccessible commodities
		/// </param>
		/// <param name="pkginx">the package index
		/// </param>
		/// <param name="continx">the container index
		/// </param>
		/// <param name="comminx">the commodity index
		/// </param>
		/// <returns> the updated count of inaccessible commodities
		/// </returns>
		private int setICAAO_InaccessibleTally(HazardousCommoditiesValidationRequest request, int inaccessibleTally, int pkginx, int continx, int comminx)
		{
			System.String methodName = "setICAAO_InaccessibleTally";
			System.String classMethod = className + "." + "setICAAO_InaccessibleTally";
			getLogger().info("Inside method", "0", classMethod);
			//only one count for all this so don't inc count everytime
			if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getHazardClass(), "2.2") && !request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getPackingDetails().getCargoAircraftOnly())
				inaccessibleTally++;
			
			// Any class containing "6." (for example 6.1 or 6.2), or exactly 7 or 9, adds one.
			// These checks are independent of the 2.2 check above, so a single call adds at most
			// one in practice.
			if (DataTypeUtils.contains(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getHazardClass(), "6.") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getHazardClass(), "7") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getHazardClass(), "9"))
				inaccessibleTally++;
			getLogger().info("Leaving method - ", "000", classMethod);
			return inaccessibleTally;
		}
		
		/// <summary>
		/// This adds one for dry ice (1845) and the ids 2908-2911, comparing the trimmed id. It is
		/// called per commodity, so limiting this to one count per package is up to the caller.
		/// </summary>
		private int setEmptyAccessibility(HazardousCommoditiesValidationRequest request, int emptyAccessTally, int pkginx, int continx, int comminx)
		{
			System.String methodName = "setEmptyAccessibility";
			System.String classMethod = className + "." + "setEmptyAccessibility";
			getLogger().info("Inside method", "0", classMethod);
			//one count per package for all this so don't inc count everytime here
			//only ONE SHOULD BE SET
			if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getId()), "1845") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getId()), "2908") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getId()), "2909") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getId()), "2910") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getId()), "2911"))
				emptyAccessTally++;
			getLogger().info("Leaving method - ", "000", classMethod);
			return emptyAccessTally;
		}
		
		/// <summary> This method tallies up the count of commodities based off certain criteria in the method name and description.
		/// 
		/// </summary>
		/// <param name="request">the HazardousCommoditiesValidationRequest
		/// </param>
		/// <param name="iataRec">the IATA table record of the commodity
		/// </param>
		/// <param name="inaccessibleTally">the count of inaccessible commodities
		/// </param>
		/// <param name="pkginx">the package index
		/// </param>
		/// <param name="continx">the container index
		/// </param>
		/// <param name="comminx">the commodity index
		/// </param>
		/// <returns> the updated count of inaccessible commodities
		/// </returns>
		private int setCommodity_InaccessibleTally(HazardousCommoditiesValidationRequest request, IataTableHolder iataRec, int inaccessibleTally, int pkginx, int continx, int comminx)
		{
			System.String methodName = "setCommodity_InaccessibleTally";
			System.String classMethod = className + "." + "setCommodity_InaccessibleTally";
			getLogger().info("Inside method", "0", classMethod);
			//only one count for all this so don't inc count everytime
			if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(iataRec.getHazClass(), "2.2") && !request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getPackingDetails().getCargoAircraftOnly())
				inaccessibleTally++;
			
			// These ids are counted by setEmptyAccessibility, so they are excluded here to keep
			// them from being counted as class 6/7/9 inaccessible as well. A 2.2 check still runs
			// before this exclusion.
			if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getId()), "1845") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getId()), "2908") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getId()), "2909") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getId()), "2910") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getId()), "2911"))
			{
				//already done
			}
			else if (DataTypeUtils.contains(iataRec.getHazClass(), "6.") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(iataRec.getHazClass(), "7") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(iataRec.getHazClass(), "9"))
				inaccessibleTally++;
			getLogger().info("Leaving method - ", "000", classMethod);
			return inaccessibleTally;
		}
		
		/// <summary> This method tallies up the count of commodities based off certain criteria in the method name and description.
		/// 
		/// </summary>
		/// <param name="request">the HazardousCommoditiesValidationRequest
		/// </param>
		/// <param name="accessibleTally">the count of accessible commodities
		/// </param>
		/// <param name="pkginx">the package index
		/// </param>
		/// <param name="continx">the container index
		/// </param>
		/// <param name="comminx">the commodity index
		/// </param>
		/// <returns> the updated count of accessible commodities
		/// </returns>
		private int setICAAO_AccessibleTally(HazardousCommoditiesValidationRequest request, int accessibleTally, int pkginx, int continx, int comminx)
		{
			System.String methodName = "setICAAO_AccessibleTally";
			System.String classMethod = className + "." + "setICAAO_AccessibleTally";
			getLogger().info("Inside method", "0", classMethod);
			//only one count for all this so don't inc count everytime
			if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getHazardClass(), "2.2") && request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getPackingDetails().getCargoAircraftOnly())
				accessibleTally++;
			
			// Any class containing "1.", "4." or "5.", or exactly 2.1, 3 or 8, counts as
			// accessible. "Contains" also matches strings like "1.4S" or any value with the
			// substring inside it.
			if (DataTypeUtils.contains(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getHazardClass(), "1.") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getHazardClass(), "2.1") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getHazardClass(), "3") || DataTypeUtils.contains(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getHazardClass(), "4.") || DataTypeUtils.contains(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getHazardClass(), "5.") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getHazardClass(), "8"))
				accessibleTally++;
			getLogger().info("Leaving method - ", "000", classMethod);
			return accessibleTally;
		}
	}
}
