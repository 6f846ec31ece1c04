using System;
using java.lang;
using com.ms.vjsharp.lang;
using com.priravik.nxgen.dghz.v5.ientities;
using com.priravik.nxgen.dghz.v5.mapping;
using com.priravik.nxgen.dghz.v5.privateEntities;
using com.priravik.nxgen.dghz.v5.utils;
using com.priravik.nxgen.@base.v2.ientities;
using com.priravik.nxgen.@base.v3.service;

namespace com.priravik.nxgen.dghz.v5.service
{

	public partial class Dghz : com.priravik.nxgen.@base.v3.service.BaseService, com.priravik.nxgen.dghz.v5.ientities.DghzInterface
	{
		#region Private Methods

			/// <summary>
			/// Scales a requested maximum quantity by a fixed factor chosen from the request unit,
			/// and for mass units also from the unit of the IATA record. Any request unit other
			/// than ML, L, G, KG or MG returns 0. For volume, iataRecUOM is never consulted: ML
			/// always divides by 1000 and L always multiplies by 1000.
			/// </summary>
			private double convertRequestMaxQty(double requestMaxQty, string requestUOM, string iataRecUOM){
				double retVal = 0;
				if(StringImpl.equalsIgnoreCase(requestUOM,"ML")){
					retVal = requestMaxQty / 1000;
					return retVal;
				}else
					if(StringImpl.equalsIgnoreCase(requestUOM,"L")){
						retVal = requestMaxQty * 1000;
						return retVal;
					}else
						if(StringImpl.equalsIgnoreCase(requestUOM,"G"))
							if(StringImpl.equalsIgnoreCase(iataRecUOM,"KG")){
								retVal = requestMaxQty / 1000;
								return retVal;
							}else{// from G to MG
								retVal = requestMaxQty * 1000;
								return retVal;
							}
						else if(StringImpl.equalsIgnoreCase(requestUOM,"KG"))
							if(StringImpl.equalsIgnoreCase(iataRecUOM,"G")){
								retVal = requestMaxQty * 1000;
								return retVal;
							}else if(StringImpl.equalsIgnoreCase(iataRecUOM,"MG")){
								retVal = requestMaxQty * 1000000;
								return retVal;
							}else{
								// Reached for a KG request whenever the record unit is neither G
								// nor MG, so any other record unit takes this path. Example: 2 KG
								// stays 2 here, while a G record unit gives 2000.
								retVal = requestMaxQty;
								return retVal;
							}
				else if(StringImpl.equalsIgnoreCase(requestUOM,"MG"))
					if(StringImpl.equalsIgnoreCase(iataRecUOM,"G")){
						retVal  =requestMaxQty / 1000;
						return retVal;
					}else{// from MG to KG
						// Reached for an MG request whenever the record unit is not G. Example:
						// 5000 MG becomes 0.005, while a G record unit gives 5.
						retVal = requestMaxQty / 1000000;
						return retVal;
					}
				return retVal;
			}

			/// <summary>
			/// Checks every unordered pair of commodities in one package against the segregation
			/// matrix, so n entries give n*(n-1)/2 comparisons. Any failure sets successfulPkg to
			/// false but never stops the loop, so every conflict in the package is reported. pkginx
			/// is zero-based and is shown one-based in the notes.
			/// </summary>
			private void compareHazClasses(com.priravik.nxgen.dghz.v5.privateEntities.CommForComp [] holdHazClasses, DghzErrorHolder dghzErr,int pkginx){
				int lengthClasses = holdHazClasses.Length;

				for(int i = 0; i < lengthClasses; i++){
					//first prepare the data for the segregation compare
					int defClass = prepareForCompare(holdHazClasses[i].getHazardClass());
					string retSeg;
					int nextInt,j;
					// A zero from prepareForCompare marks a class that cannot be compared. It
					// raises error 015 for this entry and skips all pairs in which it comes first.
					if(defClass == 0){
						noteHelper.setDghzErr("015",
							noteHelper.newMultipleNoteParam(new string[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"}, 
							new string[]{System.Convert.ToString(holdHazClasses[i].getCommodityNbr()+1),System.Convert.ToString(holdHazClasses[i].getContainerNbr()+1),System.Convert.ToString(pkginx+1)}),
							"ERROR", 
							dghzErr);
						successfulPkg = false;}
					else{
						//start looking at the other Hazgrid[0].classes grid[0][i+1]
						nextInt = i + 1;
						// Starting at i + 1 keeps each pair from being compared twice and keeps an
						// entry from being compared with itself.
						for (; nextInt < lengthClasses; nextInt++) {
							//now prepare the data for the segregation compare
							j = prepareForCompare(holdHazClasses[nextInt].getHazardClass());
							// An inner entry that cannot be compared raises 015 again each time it
							// is reached, so one bad class later in the list can be reported once
							// for every valid entry before it.
							if(j == 0){
								noteHelper.setDghzErr("015",
									noteHelper.newMultipleNoteParam(new string[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"}, 
									new string[]{System.Convert.ToString(holdHazClasses[nextInt].getCommodityNbr()+1),System.Convert.ToString(holdHazClasses[nextInt].getContainerNbr()+1),System.Convert.ToString(pkginx+1)}),
									"ERROR", 
									dghzErr);
								successfulPkg = false;
							}else{
								//use the prepared data to call the segregation compare
								retSeg = dghzSegHandler.isHazCompatible(defClass, j);
								// Only an "N" result from the matrix is treated as a conflict; any
								// other value lets the pair pass.
								if(StringImpl.equalsIgnoreCase(retSeg,"N"))
									if(holdHazClasses[i].getContainerNbr() == holdHazClasses[nextInt].getContainerNbr()){
										noteHelper.setDghzErr("013",
											noteHelper.newMultipleNoteParam(new string[]{"COMMODITY_INDEX","COMMODITY_INDEX2","PACKAGE_INDEX"}, 
											new string[]{System.Convert.ToString(holdHazClasses[i].getCommodityNbr()+1),System.Convert.ToString(holdHazClasses[nextInt].getCommodityNbr()+1),System.Convert.ToString(pkginx+1)}),
											"ERROR", 
											dghzErr);
										successfulPkg = false;
									}else{
										noteHelper.setDghzErr("091",
											noteHelper.newMultipleNoteParam(new string[]{"COMMODITY_INDEX","CONTAINER_INDEX","COMMODITY_INDEX2","CONTAINER_INDEX2","PACKAGE_INDEX"}, 
											new string[]{System.Convert.ToString(holdHazClasses[i].getCommodityNbr()+1),System.Convert.ToString(holdHazClasses[i].getContainerNbr()+1),System.Convert.ToString(holdHazClasses[nextInt].getCommodityNbr()+1),System.Convert.ToString(holdHazClasses[nextInt].getContainerNbr()+1),System.Convert.ToString(pkginx+1)}),
											"ERROR", 
											dghzErr);
										successfulPkg = false;
									}
							}
						}
					}
				}
			}

			/// <summary>
			/// Returns the class unchanged when the segregation matrix knows it, and 0 otherwise,
			/// so callers can use 0 as "not on matrix".
			/// </summary>
			private int verifyHazClassOnMatrix(int intHazClass){
				if(dghzSegHandler.hazOnMatrix(intHazClass)){
					return intHazClass;
				}
				else{
					//we don't need a stop here...because... subsidiaries are only checked with classes that are on the matrix. If we have
					//a class like 1.4G and the matrix returns false because it's looking for 1.4G. It'll only check the number portion for the
					//compatibility and base it's decision on that.
					return 0;
				}
			}
			//This looks only for class 1 items
			private CommForComp lookForClass1(CommForComp [] holdHazClasses){
				// Returns the first entry whose class starts with "1" and marks it as explosive.
				// If none matches, it returns the last entry unmarked, or a new empty CommForComp
				// when the array is empty, so callers must check getExplosiveFlg rather than test
				// for null.
				bool found = false;
				int lengthClasses = holdHazClasses.Length;
				CommForComp cFC = new CommForComp();
				for(int i = 0; i < lengthClasses; i++){
					cFC = holdHazClasses[i];
					// A class that is null or empty is not guarded before substring is called on
					// it.
					if (StringImpl.equalsIgnoreCase(StringImpl.substring(cFC.getHazardClass(),0,1),"1")){
						cFC.setExplosiveFlg(true);
						break;
					}
				}
				return cFC;
			}

			//This looks at all class ones and returns true if they are all in the same classification ie 1.1d, 1.2d
			private bool compatibleClass1(CommForComp [] holdHazClasses){

				// Returns true only when every hazard class string matches every other one,
				// ignoring case. Classes are compared as whole strings, so "1.1D" and "1.2D" do
				// not count as equal. The comparison is O(n²) and does not stop at the first
				// mismatch. An empty array returns true.
				bool retVal = true;
				int lengthClasses = holdHazClasses.Length;

				for(int i = 0; i < lengthClasses; i++){
					string xString = holdHazClasses[i].getHazardClass();

					for(int j = 0; j < lengthClasses; j++){
						if(StringImpl.equalsIgnoreCase(holdHazClasses[i].getHazardClass(),holdHazClasses[j].getHazardClass())){
							//Just keep checking because its matched
							continue;
						}else{
							retVal = false;
						}
					}

				}
				return retVal;
			}
			/**
			 * <pre>
			 * Added on Thursday, 3/27/2003
			 * </pre>
			 * 
			 */
			private string createCompareString(string hazardClass, string[] subsidiaryClasses){

				// Builds "primary,sub1,sub2" with each part trimmed. Null or empty subsidiaries
				// are left out, so a primary with no subsidiaries gives just the trimmed primary.
				string retVal = StringImpl.trim(hazardClass);

				int lengthClasses = subsidiaryClasses.Length;
				for(int i = 0; i < lengthClasses; i++){
					if(DataTypeUtils.isStrNullOrEmpty(subsidiaryClasses[i])){
						continue;
					}else{
						retVal = retVal + "," + StringImpl.trim(subsidiaryClasses[i]);
					}
				}
				return retVal;
			}
			/**
			 * <pre>
			 * Added on Thursday, 3/27/2003
			 * 
			 * This method is just like createCompareString, but only to be used by ADR. It does not
			 * begin by putting the Class1 hazardClass at the begining of the list
			 * </pre>
			 * 
			 */
			private string createADRSubHazClassString( string[] subsidiaryClasses){
				// Each kept subsidiary is followed by ", ", so the result always ends with a
				// trailing separator unless it is empty. Example: {"3", null, "8"} gives "3, 8, ".
				string retVal = "";
				int lengthClasses = subsidiaryClasses.Length;
				for(int i = 0; i < lengthClasses; i++){
					if(DataTypeUtils.isStrNullOrEmpty(subsidiaryClasses[i])){
						continue;
					}else{
						retVal = retVal + StringImpl.trim(subsidiaryClasses[i]) + ", ";
					}
				}
				return retVal;
			}
		#endregion
		#region Public API Service Methods

		/// <summary>
		/// >pre>
		/// Class:        loadData
		/// Description:  
		/// Declared in:  V5DghzInterface
		/// Declared in:  V5DghzInterface
		/// Declared in:  V5DghzInterface
		/// Parameter:    BaseRequest - This is the equivalent of Soap
		/// / ASP  / HTTP packet implementation
		/// Returns:      BaseReply - This is the equivalent of Soap /
		/// ASP / HTTP reply implementation
		/// 
		/// 
		/// @version 1
		/// 
		/// loadData operation is used to load the DOT HARZMAT, DGHZSEG, IATA and
		/// ADR data file into the engine memory to enable the subsequent access to the
		/// data files across
		/// </pre>
		/// </summary>
		public override com.priravik.nxgen.@base.v2.ientities.LoadDataReply loadData(com.priravik.nxgen.@base.v2.ientities.LoadDataRequest request) {
			string methodName = "loadData";
			string classMethod = className + "." + methodName;
			getLogger().info("Inside method", "0", classMethod);
			string logCode = "";
			string tranId = "";
			DghzErrorHolder dghzErr = new DghzErrorHolder(); // holder for errors
			com.priravik.nxgen.@base.v2.ientities.LoadDataReply reply = new com.priravik.nxgen.@base.v2.ientities.LoadDataReply();
			reply.setHighestSeverity("SUCCESS");
			reply.setNotifications(new com.priravik.nxgen.@base.v2.ientities.Notification[0]);
			// Starts with a single success note. Every later error path replaces the notifications
			// instead of appending to them.
			reply.setNotifications(new com.priravik.nxgen.@base.v2.ientities.Notification[]{singleBaseNote(dghzServiceId, "000", dghzErrors.getProperty("000"), "SUCCESS")});
			reply.setVersion(MapDghzBase.toBase(dghzVersion));

			// With no request there is no transaction id to log against, so an empty id is set and
			// the reply returns before any logging of the request.
			if (DataTypeUtils.isNull(request)){
				//No Transaction Detail so we don't know what transid to log the event in.
				reply.setHighestSeverity("ERROR");
				reply.setNotifications(new com.priravik.nxgen.@base.v2.ientities.Notification[]{singleBaseNote(dghzServiceId, "1075", dghzErrors.getProperty("1075"), "ERROR")});

				com.priravik.nxgen.@base.v2.ientities.TransactionDetail transactionDetail = new com.priravik.nxgen.@base.v2.ientities.TransactionDetail();
				transactionDetail.setInternalTransactionId(StringImpl.createString());
				reply.setTransactionDetail(transactionDetail);

				reply = noteHelper.transLoadDataReply(reply, StringImpl.createString(), MapDghzBase.toBase(new com.priravik.nxgen.dghz.v5.ientities.Localization()));
				getLogger().info("Leaving method - error", "1075", classMethod);
				return reply;
			}

			// Check for the transaction id.
			reply.setTransactionDetail(MapDghzBase.toBase(checkSetTranId(MapDghzBase.fromBase(request.getTransactionDetail()), dghzErr, "", methodName)));
			tranId = reply.getTransactionDetail().getInternalTransactionId();
			logRequest(request, MapDghzBase.fromBase(reply.getTransactionDetail()), classMethod);

			// This context is set before resource validation, so any errors raised from here on
			// carry it.
			dghzErr.errhContext = "fast";

			string loadType = editFieldHelper.verifyLoadResourceDetail(request.getResourceDetail(), dghzErr);

			if (dghzErr.errExists) {
				reply.setHighestSeverity(dghzErr.errHighestSeverity);
				reply.setNotifications(MapDghzBase.toBase(dghzErr.errors));
				reply = noteHelper.transLoadDataReply(reply, logCode, MapDghzBase.toBase(new com.priravik.nxgen.dghz.v5.ientities.Localization()));
				logReply(reply, MapDghzBase.fromBase(reply.getTransactionDetail()), "0", classMethod);
				return reply;
			}

			try {
				// INIT and OLD both go through dataInit, and LOAD goes through dataUpdate. Any
				// other load type that passed validation does nothing and returns the success
				// reply.
				if(StringImpl.equalsIgnoreCase("INIT",StringImpl.trim(loadType)) || StringImpl.equalsIgnoreCase("OLD",StringImpl.trim(loadType))){
					//Do data initialization....
					dataInit(reply,request, clientTempDirectory, loadType, dghzErr);
				}else if(StringImpl.equalsIgnoreCase("LOAD",StringImpl.trim(loadType))){
					dataUpdate(reply, request, dghzErr);
				}

				if (dghzErr.errExists) {
					reply.setHighestSeverity(dghzErr.errHighestSeverity);
					reply.setNotifications(MapDghzBase.toBase(dghzErr.errors));
					reply = noteHelper.transLoadDataReply(reply, logCode, MapDghzBase.toBase(new com.priravik.nxgen.dghz.v5.ientities.Localization()));
					logReply(reply, MapDghzBase.fromBase(reply.getTransactionDetail()), "0", classMethod);
					return reply;
				}


			} catch (System.Exception e) {
				System.Exception t;
				Throwable ejerr = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(t = e);
				getLogger().error("Runtime Exception from" + classMethod + ejerr.ToString() + " " + request.ToString(), "900", classMethod);
				java.lang.System.@out.println("Runtime Exception from" + classMethod + ejerr.ToString());
				reply = new com.priravik.nxgen.@base.v2.ientities.LoadDataReply();
				reply.setHighestSeverity("FAILURE");
				reply.setTransactionDetail(MapDghzBase.toBase(checkSetTranId(MapDghzBase.fromBase(request.getTransactionDetail()), dghzErr, "", methodName)));
				
				reply = noteHelper.transLoadDataReply(reply, logCode, MapDghzBase.toBase(new com.priravik.nxgen.dghz.v5.ientities.Localization()));
				getLogger().info("Leaving method - error", "900", classMethod);
				return reply;
			}
			return reply;
		}


		//Check to make sure the the data files Exist, and that we have read permission.

		private bool checkDataFile(string transId, string fileName, string dataDirectory)
		{
			// The method name in the log is not this method's own name, so log lines from here
			// appear under that other name.
			string methodName  = "loadHashMapFromDataFile";
			string classMethod = className + "." +methodName;
			
			string adrFileWithPath = StringImpl.createString();
			

			// The path is made by plain concatenation, so dataDirectory must already end with a
			// separator.
			adrFileWithPath = dataDirectory + fileName;

			getLogger().info(transId, "Inside method", "0", classMethod);
			if (!DataTypeUtils.doesFileExist(adrFileWithPath)) {
				getLogger().error(transId, "File does not exist or not found: "+adrFileWithPath, "", classMethod);
				return false;
			} 
			if (!DataTypeUtils.canFileBeRead(adrFileWithPath)) {
				getLogger().error(transId, "File cannot be read: "+adrFileWithPath, "", classMethod);
				return false;
			} 
			getLogger().info(transId, "Leaving method ", "0", classMethod);
			return true;
		}
			
		/// <summary>
		/// <pre>
		/// Class:        checkDependencies
		/// Description:  checkDependencies method is used to get the dependent module
		/// running versions & dependency versions
		/// Declared in:  V5DghzInterface
		/// Declared in:  V5DghzInterface
		/// Declared in:  V5DghzInterface
		/// Parameter:    BaseRequest - This is the equivalent of Soap
		/// / ASP / HTTP packet implementation
		/// Returns:      BaseReply - This is the equivalent of Soap /
		/// ASP / HTTP reply implementation
		/// 
		/// 
		/// @version 1
		/// 
		/// checkDependencies method is used to get the dependent module running
		/// versions & dependency versions
		/// </pre>
		/// </summary>
		public override com.priravik.nxgen.@base.v2.ientities.BaseReply checkDependencies() {
			string methodName  = "checkDependencies";
			string classMethod = className + "." + methodName;

			getLogger().info("Inside method", "0", classMethod);
		
			com.priravik.nxgen.@base.v2.ientities.BaseReply retVal = new com.priravik.nxgen.@base.v2.ientities.BaseReply();
			retVal.setHighestSeverity("SUCCESS");
		
			com.priravik.nxgen.@base.v2.ientities.Notification[] notes;
			DghzErrorHolder dghzErr = mapHelper.newDghzErrorHolder(createInternalTransactionId("checkDependencies"));

			retVal.setHighestSeverity("SUCCESS");
			// The array size is fixed at 7: version, workflow counters, and one entry for each of
			// the five data files. Adding a data file means growing this array.
			notes = new com.priravik.nxgen.@base.v2.ientities.Notification[7];
			notes[0] = singleBaseNote(dghzServiceId, "000", getVersion().getNotifications()[0].getMessage(), "SUCCESS");
			notes[1] = singleBaseNote(dghzServiceId, "000", "Workflow Counter Status: " + getWorkflowCounters().getNotifications()[0].getMessage(), "SUCCESS");

			// Each entry reports both the newest dated file found on disk and the version reported
			// by its handler. This way a mismatch between the file on disk and the data held in
			// memory can be seen.
			string sdotHazMatFileName = FileUtils.getMostRecentOldFile(dotHazMatFileName, dataDirectory);
			sdotHazMatFileName = sdotHazMatFileName + ", " + dotHazMatHandler.getDataVersion();
			notes[2] = singleBaseNote(dghzServiceId, "000", "DOT HazMat File Version: " + sdotHazMatFileName, "SUCCESS");

			string sdghzSegFileName = FileUtils.getMostRecentOldFile(dghzSegFileName, dataDirectory);
			sdghzSegFileName = sdghzSegFileName + ", " + dghzSegHandler.getDataVersion();
			notes[3] = singleBaseNote(dghzServiceId, "000", "DGHZ Segregation File Version: " + sdghzSegFileName, "SUCCESS");

			string siataTableFileName = FileUtils.getMostRecentOldFile(iataTableFileName, dataDirectory);
			siataTableFileName = siataTableFileName + ", " + iataTableHandler.getDataVersion();
			notes[4] = singleBaseNote(dghzServiceId, "000", "IATA File Version: " + siataTableFileName, "SUCCESS");

			string siataSegFileName = FileUtils.getMostRecentOldFile(iataSegFileName, dataDirectory);
			siataSegFileName = siataSegFileName + ", " + iataSegHandler.getDataVersion();
			notes[5] = singleBaseNote(dghzServiceId, "000", "IATA Loading Chart/Segregation File Version: " + siataSegFileName, "SUCCESS");

			string sadrFileName = FileUtils.getMostRecentOldFile(adrFileName, dataDirectory);
			sadrFileName = sadrFileName + ", " + adrHandler.getDataVersion();
			notes[6] = singleBaseNote(dghzServiceId, "000", "ADR File Version: " + sadrFileName, "SUCCESS");

			retVal.setNotifications(notes);
			getLogger().info("Leaving method", "0", classMethod);
			return retVal;

		}

			public virtual com.priravik.nxgen.@base.v2.ientities.BaseReply checkDependenciesToDepth()
			{
				return checkDependencies();
			}
			/// <pre>
			/// Class:        singleBaseNote
			/// Description:  Creates a single notification without parameters
			/// 
			/// @version 1
			/// </pre>

			public virtual com.priravik.nxgen.@base.v2.ientities.Notification singleBaseNote(string source, string code, string message, string severity){
				com.priravik.nxgen.@base.v2.ientities.Notification note ;

				note = new com.priravik.nxgen.@base.v2.ientities.Notification();
				note.setSeverity(severity);
				note.setSource(source);
				note.setCode(code);
				note.setMessage(message);
				note.setLocalizedMessage(StringImpl.createString());
				note.setMessageParameters(new com.priravik.nxgen.@base.v2.ientities.NotificationParameter[0]);

				//return the note
				return note;
			}

			/// <summary>
			/// Fills in an internal transaction id only when the detail or its id is missing, and
			/// keeps any id the caller supplied. The result is stored on dghzErr so that errors
			/// raised later carry it.
			/// </summary>
			private com.priravik.nxgen.dghz.v5.ientities.TransactionDetail checkSetTranId(com.priravik.nxgen.dghz.v5.ientities.TransactionDetail tranDetail, DghzErrorHolder dghzErr, string deviceName, string methodName) {

				if (DataTypeUtils.isNull(tranDetail)) {
					tranDetail = new com.priravik.nxgen.dghz.v5.ientities.TransactionDetail();
					tranDetail.setInternalTransactionId(deviceName + ":" + createInternalTransactionId(methodName));
				} else {
					if (DataTypeUtils.isStrNullOrEmpty(tranDetail.getInternalTransactionId())) {
						tranDetail.setInternalTransactionId(deviceName + ":" + createInternalTransactionId(methodName));
					}
				}
				dghzErr.internalTransactionId = tranDetail.getInternalTransactionId();
				return tranDetail;
			}

			private void logRequest(object request, com.priravik.nxgen.dghz.v5.ientities.TransactionDetail tranDetail, string classMethod) {

				getLogger().info("Inside method.", "0", classMethod);

				// Tracing requests log the full request at trace level, and all other requests log
				// it at debug level.
				if (tranDetail.getTracing()) {
					getLogger().trace(tranDetail.getInternalTransactionId(), "Request: " + request.ToString(), "0", classMethod);
				} else {
					getLogger().debug(tranDetail.getInternalTransactionId(), "Request: " + request.ToString(), "0", classMethod);
				}
			}

			private void logReply(object reply, com.priravik.nxgen.dghz.v5.ientities.TransactionDetail tranDetail, string logCode, string classMethod) {

				getLogger().info("Leaving method.", logCode, classMethod);

				if (tranDetail.getTracing()) {
					getLogger().trace(tranDetail.getInternalTransactionId(), "Reply: " + reply.ToString(), logCode, classMethod);
				} else {
					getLogger().debug(tranDetail.getInternalTransactionId(), "Reply: " + reply.ToString(), logCode, classMethod);
				}
			}

			/// <summary>
			/// Splits on commas and keeps the tokens untrimmed. StringTokenizer drops empty tokens,
			/// so "3,,8" gives two elements.
			/// </summary>
			private string[] formatADRHazClassSubsidiaries(string subHazClass){
				java.util.StringTokenizer st = new java.util.StringTokenizer(subHazClass,",");
				java.util.ArrayList aL = new java.util.ArrayList();
				while(st.hasMoreTokens()) aL.add(st.nextToken());
				int sizeAL = aL.size();
				string [] toRet = new string[sizeAL];
				for(int i = 0; i < sizeAL; i++)
					toRet[i] = (string)aL.get(i);
				return toRet;
			}
			//Takes a comma seperated list of hazardClass subsidiaries and returns them in a string[]
			private string[] formatHazClassSubsidiaries(string hazClass2){
				java.util.StringTokenizer st = new java.util.StringTokenizer(hazClass2,",");
				java.util.ArrayList aL = new java.util.ArrayList();
				while(st.hasMoreTokens()) aL.add(st.nextToken());
				int sizeAL = aL.size();
				string [] toRet = new string[sizeAL];
				for(int i=0; i < sizeAL; i++)
					toRet[i] = (string)aL.get(i);
				return toRet;
			}
			private bool updateDataFiles(string tranId, string newFile, DghzErrorHolder dghzErr){
				string methodName = "updateDataFiles";
				string classMethod = className + "." + methodName;

				string julianDate = DataTypeUtils.convertToJulianDate();
				string newFileName = FileUtils.getFileName(newFile);
				string newNameAfterRename = "";
				// A name containing "New" or "new" anywhere loses its first three characters,
				// which assumes the marker is a prefix. Example: "NewAdr.dat" becomes "Adr.dat".
				if(StringImpl.indexOf(newFileName, "New") > -1 || StringImpl.indexOf(newFileName, "new") > -1){
					newNameAfterRename = StringImpl.substring(newFileName, 3);
				}else{
					newNameAfterRename = newFileName;
				}
				// A Julian date is added as a suffix so each update produces a distinct dated copy
				// in the data directory. These dated copies are what getMostRecentOldFile looks
				// for.
				newNameAfterRename = FileUtils.getCompletePath(dataDirectory, newNameAfterRename) + "." + julianDate;

				string newFileAfterRename = newNameAfterRename;
				getLogger().debug(tranId, "newFileAfterRename==>" + newFileAfterRename, "", classMethod);
		
				// The file is copied, not moved, so the incoming file stays where it was. A failed
				// copy records error 1087 on dghzErr and returns false.
				if(!FileUtils.copyFile(newFile, newFileAfterRename)){
					noteHelper.setDghzErr("1087",
						noteHelper.newMultipleNoteParam(new string[]{"FILENAME1","FILENAME2"}, 
						new string[]{newFile,newFileAfterRename}),
						"ERROR", 
						dghzErr);
					getLogger().error(tranId, "File copying failed between: "+newFile+" and "+newFileAfterRename, "1087", classMethod);
					return false;
				}else{
					getLogger().info(tranId, "Copied file: "+newFile+" to file: "+newFileAfterRename, "0", classMethod);
					return true;
				}
			}


		#endregion

	}
}
