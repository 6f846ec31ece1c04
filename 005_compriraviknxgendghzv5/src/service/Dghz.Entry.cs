/*
 * Starts the dghz service, answers its three public requests and reloads its data. Initialize
 * reads the property and error-text files, resolves the data file names, builds
 * NotificationHelper, MapFormatConvertHelper and EditFieldHelper, and fills the handler and record
 * fields through loadHandlers. Each public method opens with beginRequest and returns through
 * setDghzError once its checks leave errors in the DghzErrorHolder. Otherwise it passes the
 * request on: lookup and validation pick an ADR, IATA or DOT worker by regulation, and the single
 * check uses the IATA table. dataInit and dataUpdate copy files over the live ones and call
 * loadHandlers again, which replaces the fields the workers read.
 */
namespace com.priravik.nxgen.dghz.v5.service
{
	using System;
	using com.ms.vjsharp.lang;
	using com.priravik.nxgen.dghz.v5.ientities;
	using com.priravik.nxgen.dghz.v5.privateEntities;
	using com.priravik.nxgen.dghz.v5.utils;
	using BaseException = com.priravik.nxgen.@base.v2.ientities.BaseException;
	using ErrhFactory = com.priravik.nxgen.errh.v2.service.ErrhFactory;

	/// <summary>
	/// The entry half of Dghz: reading the properties and data at start, the three public
	/// operations that drive the private workers of the other parts, and the data reload of loadData.
	/// </summary>
	public partial class Dghz
	{
		/// <summary>
		/// Reads the service's properties: dataDirectory (required), clientTempDirectory,
		/// errListFileName (error texts by code, required), the seven data file names (keys
		/// adrFileName, dotHazMatFileName, dghzSegFileName, iataTableFileName, iataSegFileName,
		/// seeCodesFileName, nuclideFileName; a key with ".offline" after it names the file used
		/// instead), maxFilesAllowed, iataAllowed, dghzMode, dghzClientType,
		/// defaultInitControlManifestFile and errh.propFile (the errh properties, this file when
		/// absent). Then builds the helpers and loads the data.
		/// </summary>
		private void Initialize()
		{
			// classMethod is the location tag passed with the log lines of the method.
			System.String classMethod = className + ".Initialize";
			getLogger().info("Inside method", "0", classMethod);
			// This must run first, because requiredProperty and dataFileName both read
			// dghzProperties. An unreadable file ends start-up with BaseException 001.
			dghzProperties = loadProperties(dghzPropFileName);
			dataDirectory = requiredProperty("dataDirectory");
			// When the key is absent, the temp directory is the data directory, already trimmed by
			// requiredProperty.
			clientTempDirectory = dghzProperties.getProperty("clientTempDirectory", dataDirectory);
			errListFileName = requiredProperty("errListFileName");
			// The error texts by code go to NotificationHelper, EditFieldHelper and each
			// ValidationReplyHelper built later.
			dghzErrors = loadProperties(errListFileName);
			// The offline key wins over the plain key, which wins over the built-in name. With
			// adrFileName=a.txt and the offline key unset, a.txt is used; with neither set,
			// ADRFile.txt is used.
			adrFileName = dataFileName("adrFileName", DghzConstants.ADR_OFFLINE_FILE_NM, "ADRFile.txt");
			dotHazMatFileName = dataFileName("dotHazMatFileName", DghzConstants.DOT_OFFLINE_FILE_NM, "DOTHazMat.txt");
			dghzSegFileName = dataFileName("dghzSegFileName", DghzConstants.DGHZ_SEG_OFFLINE_FILE_NM, "DGHZSeg.txt");
			iataTableFileName = dataFileName("iataTableFileName", DghzConstants.IATA_OFFLINE_FILE_NM, "IATAFile.txt");
			iataSegFileName = dataFileName("iataSegFileName", DghzConstants.IATA_SEG_OFFLINE_FILE_NM, "IATASeg.txt");
			seeCodesFileName = dataFileName("seeCodesFileName", DghzConstants.SEECODES_OFFLINE_FILE_NM, "SEECodes.metadata");
			nuclideFileName = dataFileName("nuclideFileName", DghzConstants.NUCLIDE_OFFLINE_FILE_NM, "Nuclide.txt");
			// The value is kept as text; dataUpdate parses it with Integer.parseInt when it purges
			// old copies.
			maxFilesAllowed = dghzProperties.getProperty("maxFilesAllowed", DghzConstants.MAX_FILES_ALLOWED_DEFAULT);
			// When the key is absent, the field keeps the value it already held.
			iataAllowed = dghzProperties.getProperty("iataAllowed", iataAllowed);
			// The mode defaults to 0. A non-numeric value makes parseInt throw here, outside the
			// try that wraps the data loading.
			dghzMode = java.lang.Integer.parseInt(dghzProperties.getProperty("dghzMode", "0"));
			// Both values are null when their key is absent, since no default is given.
			dghzClientType = dghzProperties.getProperty("dghzClientType");
			defaultInitControlManifestFile = dghzProperties.getProperty("defaultInitControlManifestFile");

			dghzServiceId = serviceId;
			// dghzVersion is set on the reply of each of the three public methods.
			dghzVersion = new VersionId();
			dghzVersion.setServiceId(serviceId);
			dghzVersion.setMajor(majorVersion);
			dghzVersion.setIntermediate(intermediateVersion);
			dghzVersion.setMinor(minorVersion);

			// NotificationHelper is built first because MapFormatConvertHelper and EditFieldHelper
			// both receive it.
			noteHelper = new NotificationHelper(dghzErrors, serviceId,
				ErrhFactory.createErrh(dghzProperties.getProperty("errh.propFile", dghzPropFileName), serviceId), getLogger());
			mapHelper = new MapFormatConvertHelper(noteHelper, getLogger());
			// EditFieldHelper takes the mode and the default init control manifest file read
			// above, so those properties must be read before this line.
			editFieldHelper = new EditFieldHelper(dghzErrors, serviceId, dghzMode, getSac(), noteHelper, mapHelper, getLogger(), defaultInitControlManifestFile);
			try
			{
				loadHandlers(true, true, true);
			}
			catch (System.Exception e)
			{
				// Any exception from a handler constructor is rethrown as BaseException 002, which
				// names the data directory and keeps the cause.
				throw new BaseException("002", "Cannot load the dghz data from " + dataDirectory + ": " + e.Message, e);
			}
			getLogger().info("Leaving method", "0", classMethod);
		}

		private java.util.Properties loadProperties(System.String fileName)
		{
			java.util.Properties properties = new java.util.Properties();
			try
			{
				// A missing file raises java.io.FileNotFoundException, which is an IOException, so
				// it also becomes BaseException 001 below.
				java.io.InputStream input = new java.io.FileInputStream(fileName);
				try
				{
					properties.load(input);
				}
				finally
				{
					// Closing in finally releases the stream even when load throws.
					input.close();
				}
			}
			catch (java.io.IOException e)
			{
				throw new BaseException("001", "Cannot read the properties file " + fileName, e);
			}
			return properties;
		}

		private System.String requiredProperty(System.String key)
		{
			System.String value = dghzProperties.getProperty(key);
			// A null or empty value ends start-up with BaseException 001 naming the key; a value
			// that is present is returned trimmed.
			if (DataTypeUtils.isStrNullOrEmpty(value))
				throw new BaseException("001", "Property " + key + " missing from " + dghzPropFileName, null);
			return StringImpl.trim(value);
		}

		private System.String dataFileName(System.String key, System.String offlineKey, System.String defaultName)
		{
			// The inner getProperty supplies the default of the outer one, which makes a
			// three-step fallback; only the winning value is trimmed.
			return StringImpl.trim(dghzProperties.getProperty(offlineKey, dghzProperties.getProperty(key, defaultName)));
		}

		/// <summary>
		/// (Re)loads the data handlers from the data directory: ADR, DOT and IATA as asked, the
		/// segregation tables, SEE codes and nuclides with the IATA table.
		/// </summary>
		private void loadHandlers(bool adr, bool dot, bool iata)
		{
			// Each group replaces its handler and then reads the collection from the new handler,
			// so the two stay paired. If a constructor throws, the groups already done keep their
			// new data.
			if (adr)
			{
				adrHandler = new ADRHandler(dataDirectory, getLogger(), adrFileName);
				adrRecords = adrHandler.getADRCollection();
			}
			if (dot)
			{
				dotHazMatHandler = new DotHazMatHandler(dataDirectory, getLogger(), dotHazMatFileName);
				dotHazMatRecords = dotHazMatHandler.getDotHazMatCollection();
				// Ground segregation follows the DOT table, so a DOT-only update rebuilds
				// hazCompatibleMatrix as well.
				dghzSegHandler = new DghzSegHandler(dataDirectory, getLogger(), dghzSegFileName);
				hazCompatibleMatrix = dghzSegHandler.getHazCompatibleMatrix();
			}
			if (iata)
			{
				iataTableHandler = new IataTableHandler(dataDirectory, getLogger(), iataTableFileName);
				iataTableRecords = iataTableHandler.getIataTableCollection();
				iataSegHandler = new IataSegHandler(dataDirectory, getLogger(), iataSegFileName);
				iataCompatibleMatrix = iataSegHandler.getIataCompatibleMatrix();
				seeCodesHandler = new SEECodesHandler(dataDirectory, getLogger(), seeCodesFileName);
				seeCodesRecords = seeCodesHandler.getSEECodesCollection();
				nuclideHandler = new NuclideHandler(dataDirectory, getLogger(), nuclideFileName);
				nuclideRecords = nuclideHandler.getNuclideCollection();
			}
		}

		/// <summary>
		/// The ground segregation matrix index of a hazard class, 0 when the class has no row.
		/// </summary>
		private int prepareForCompare(System.String hazClass)
		{
			int index = DghzSegHandler.matrixIndex(hazClass);
			// A nonzero index is passed through verifyHazClassOnMatrix, and its result is returned
			// unchanged.
			return index == 0 ? 0 : verifyHazClassOnMatrix(index);
		}

		/// <summary>
		/// Fills the reply's transaction detail (an internal id when the caller gave none), logs the
		/// request and runs the checks every request shares. Returns the error holder.
		/// </summary>
		private DghzErrorHolder beginRequest(System.Object request, TransactionDetail tranDetail, ClientDetail clientDetail, VersionId version,
			System.String applicationId, System.String methodName, System.String classMethod, out TransactionDetail replyTranDetail)
		{
			DghzErrorHolder dghzErr = mapHelper.newDghzErrorHolder(null);
			// The context string travels in the holder, and every caller hands it to setDghzError
			// and to the reply translators.
			dghzErr.errhContext = "fast";
			// The transaction detail is settled before the null check, so even a null request gets
			// one on its reply.
			replyTranDetail = checkSetTranId(tranDetail, dghzErr, "", methodName);
			if (request == null)
			{
				// A null request stops here with 1075 and no parameters; logging and the field
				// checks are skipped.
				noteHelper.setDghzErr("1075", new NotificationParameter[0], "ERROR", dghzErr);
				return dghzErr;
			}
			logRequest(request, replyTranDetail, classMethod);
			// These checks add notifications to the holder instead of throwing, and callers test
			// errExists afterwards.
			editFieldHelper.checkTransactionDetail(tranDetail, dghzErr);
			editFieldHelper.checkCommonRequestFields(clientDetail, version, applicationId, methodName, dghzErr);
			return dghzErr;
		}

		public virtual HazardousCommoditiesLookupReply hazardousCommoditiesLookup(HazardousCommoditiesLookupRequest request)
		{
			System.String methodName = "hazardousCommoditiesLookup";
			System.String classMethod = className + "." + methodName;
			getLogger().info("Inside method", "0", classMethod);
			HazardousCommoditiesLookupReply reply = new HazardousCommoditiesLookupReply();
			reply.setVersion(dghzVersion);
			TransactionDetail tranDetail;
			// The null branch keeps the call from reading fields of a missing request.
			DghzErrorHolder dghzErr = request == null
				? beginRequest(null, null, null, null, null, methodName, classMethod, out tranDetail)
				: beginRequest(request, request.getTransactionDetail(), request.getClientDetail(), request.getVersion(), request.getApplicationId(), methodName, classMethod, out tranDetail);
			reply.setTransactionDetail(tranDetail);
			// The reply already carries its version and transaction detail when this error reply
			// is returned.
			if (request == null)
				return setDghzError(reply, dghzErr, dghzErr.errhContext, classMethod);
			editFieldHelper.verifyLookupDetail(request.getCommodityToMatch(), dghzErr);
			// Both checks run before the single errExists test, so a request with several bad
			// fields has all of them reported. The returned regulation chooses the worker.
			System.String regulation = editFieldHelper.verifyRegulation(request.getRegulation(), iataAllowed, dghzErr);
			if (dghzErr.errExists)
				return setDghzError(reply, dghzErr, dghzErr.errhContext, classMethod);

			// The comparison ignores case, and any regulation other than ADR or IATA goes to the
			// DOT lookup. The worker's return value replaces reply.
			if (StringImpl.equalsIgnoreCase(regulation, "ADR"))
				reply = processADRLookupReply(request, reply);
			else if (StringImpl.equalsIgnoreCase(regulation, "IATA"))
				reply = processIATALookupReply(request, reply);
			else
				reply = processDOTLookupReply(request, reply);

			// The formatters translate an error reply themselves; a match is answered with success.
			if (reply.getNotifications() == null)
			{
				dghzErr.addSuccessNotification();
				// The highest severity and the notification list are read from the holder after
				// the success note is added.
				reply.setHighestSeverity(dghzErr.errHighestSeverity);
				reply.setNotifications(dghzErr.errors);
				reply = noteHelper.transHazardousCommoditiesLookupReply(reply, dghzErr.errhContext, new Localization());
			}
			getLogger().info("Leaving method", "0", classMethod);
			return reply;
		}

		public virtual HazardousCommoditiesValidationReply hazardousCommoditiesValidation(HazardousCommoditiesValidationRequest request)
		{
			System.String methodName = "hazardousCommoditiesValidation";
			System.String classMethod = className + "." + methodName;
			getLogger().info("Inside method", "0", classMethod);
			HazardousCommoditiesValidationReply reply = new HazardousCommoditiesValidationReply();
			reply.setVersion(dghzVersion);
			TransactionDetail tranDetail;
			DghzErrorHolder dghzErr = request == null
				? beginRequest(null, null, null, null, null, methodName, classMethod, out tranDetail)
				: beginRequest(request, request.getTransactionDetail(), request.getClientDetail(), request.getVersion(), request.getApplicationId(), methodName, classMethod, out tranDetail);
			reply.setTransactionDetail(tranDetail);
			if (request == null)
				return setDghzError(reply, dghzErr, dghzErr.errhContext, classMethod);
			System.String regulation = editFieldHelper.verifyRegulation(request.getRegulation(), iataAllowed, dghzErr);
			editFieldHelper.verifyServiceType(request.getServiceType(), dghzErr);
			// A missing origin or destination passes a null country code on to the check rather
			// than skipping it.
			editFieldHelper.verifyOriginCountryCd(request.getOrigin() == null ? null : request.getOrigin().getCountryCode(), dghzErr, request.getServiceType(), regulation);
			editFieldHelper.verifyDestCountryCd(request.getDestination() == null ? null : request.getDestination().getCountryCode(), dghzErr, request.getServiceType(), regulation);
			editFieldHelper.verifyPackageArraySize(request.getPackages(), dghzErr);
			if (dghzErr.errExists)
				return setDghzError(reply, dghzErr, dghzErr.errhContext, classMethod);

			if (StringImpl.equalsIgnoreCase(regulation, "IATA"))
			{
				reply = validateAirPackages(request, reply, dghzErr);
			}
			else if (StringImpl.equalsIgnoreCase(regulation, "ADR"))
			{
				reply = validateAdrPackages(request, reply, dghzErr);
			}
			else
			{
				// The ground worker is not given the error holder.
				reply = validateGroundPackages(request, reply);
			}
			// The workers translate an error reply themselves; a valid request is answered with success.
			if (reply.getNotifications() == null)
			{
				dghzErr.addSuccessNotification();
				reply.setHighestSeverity(dghzErr.errHighestSeverity);
				reply.setNotifications(dghzErr.errors);
				reply = noteHelper.transHazardousCommoditiesValidationReply(reply, dghzErr.errhContext, new Localization());
			}
			// Unlike the lookup, this method logs the reply itself on the way out.
			logReply(reply, reply.getTransactionDetail(), "0", classMethod);
			return reply;
		}

		/// <summary>
		/// Validates the packages against the IATA table: per commodity the hazard class, the key
		/// fields, the IATA record (not restricted, radioactive or other), the quantity limits and
		/// the net explosive mass; per container the container type; per package the loading chart
		/// (segregation), the accessibility and the dangerous goods descriptors. The reply carries
		/// the table's data version.
		/// </summary>
		private HazardousCommoditiesValidationReply validateAirPackages(HazardousCommoditiesValidationRequest request, HazardousCommoditiesValidationReply reply, DghzErrorHolder dghzErr)
		{
			System.String classMethod = className + ".validateAirPackages";
			getLogger().info("Inside method", "0", classMethod);
			// A new formatter is made for each call; it builds the validated package shells.
			ValidationReplyHelper replyFormatter = new ValidationReplyHelper(dghzErrors, dghzServiceId, dghzMode, getSac(), noteHelper, getLogger());
			// The NEM decoupling flag is worked out once per request from the client detail and
			// reused for every commodity.
			bool isNemDecoupled = editFieldHelper.isNEMDecoupled(request.getClientDetail(), dghzErr.internalTransactionId);
			System.String orgCntry = request.getOrigin() == null ? null : request.getOrigin().getCountryCode();
			System.String destCntry = request.getDestination() == null ? null : request.getDestination().getCountryCode();
			int numPackages = request.getPackages().Length;
			// A slot stays null for a null package, or for a package skipped for missing
			// containers.
			ValidatedHazardousCommodityPackage[] validatedPackages = new ValidatedHazardousCommodityPackage[numPackages];
			for (int pkginx = 0; pkginx < numPackages; pkginx++)
			{
				// successfulPkg is a field, not a local. It is reset for each package and cleared
				// when any commodity of that package is skipped.
				successfulPkg = true;
				HazardousCommodityPackage pkg = request.getPackages()[pkginx];
				if (pkg == null)
				{
					// Positions in notifications are one-based, so the first package (pkginx 0) is
					// reported as 1.
					noteHelper.setDghzErr("019", noteHelper.newMultipleNoteParam(new System.String[] { "PACKAGE_INDEX" }, new System.String[] { StringImpl.valueOf(pkginx + 1) }), "ERROR", dghzErr);
					continue;
				}
				editFieldHelper.verifyContainerSize(request, dghzErr, pkginx);
				// hasNullContainer reports every missing container before the whole package is
				// skipped. A null or empty container list is skipped here with no report of its
				// own.
				if (pkg.getContainers() == null || pkg.getContainers().Length == 0 || hasNullContainer(pkg, pkginx, dghzErr))
					continue;
				// Below, the validated package is indexed by the request's container and commodity
				// positions.
				ValidatedHazardousCommodityPackage validatedPackage = replyFormatter.beginSetupPkg(pkg, pkginx, dghzErr, false);
				// These are six descriptor slots filled by setDescriptors; compactDescriptors
				// drops the empty ones at the end.
				System.String[] holdDescriptors = new System.String[] { "", "", "", "", "", "" };
				int accessibleTally = 0, inaccessibleTally = 0, emptyAccessTally = 0;
				// Dry ice weight and the hazard classes for segregation are gathered across all
				// containers of the package.
				double dryIceKg = 0;
				java.util.ArrayList compHazClasses = new java.util.ArrayList();
				for (int continx = 0; continx < pkg.getContainers().Length; continx++)
				{
					DangerousGoodsContainer container = pkg.getContainers()[continx];
					editFieldHelper.verifyCommodityArraySize(request, dghzErr, pkginx, continx);
					HazardousCommodityContent[] commodities = container.getHazardousCommodities();
					// A container without commodities also skips the Q value and container type
					// steps at the end of its loop.
					if (commodities == null)
						continue;
					// This is the running Q value of one container; it is handed to the
					// non-radioactive worker and replaced by what that worker hands back.
					double totalQValueContainer = 0;
					int dryIceCommodities = 0, radioactiveCommodities = 0;
					for (int comminx = 0; comminx < commodities.Length; comminx++)
					{
						HazardousCommodityContent commodity = commodities[comminx];
						// A commodity missing its description or packing details fails the package
						// without a notification here.
						if (commodity == null || commodity.getDescription() == null || commodity.getDescription().getPackingDetails() == null)
						{
							successfulPkg = false;
							continue;
						}
						System.String id = commodity.getDescription().getId();
						editFieldHelper.verifyUnIdForHCV(id, dghzErr, pkginx, continx, comminx);
						// Evaluation stops at the first failure. The ICAO check runs only for a
						// present id, and the key-field check runs only when the ICAO check
						// passes.
						if (DataTypeUtils.isStrNullOrEmpty(id) || !processHCV_ICAAO_Validation(request, dghzErr, pkginx, continx, comminx)
							|| !keyFieldsProvided(request, dghzErr, pkginx, continx, comminx))
						{
							successfulPkg = false;
							continue;
						}
						id = StringImpl.toUpperCase(StringImpl.trim(id));
						// Matching uses the normalized id alone. The first record drives the NORE
						// test, the data version and the accessibility tallies.
						java.util.ArrayList iataRecs = iataTableHandler.getIataTableMatches(id, "", 0);
						IataTableHolder firstRec = iataRecs.size() > 0 ? (IataTableHolder) iataRecs.get(0) : null;
						ValidatedHazardousCommodityDescription description;
						// Order matters here: a NORE record wins even over a radionuclide detail.
						if (firstRec != null && isNotRestricted(firstRec))
						{
							description = processHCVNOREValidationReply(request, reply, iataRecs, dghzErr, pkginx, continx, comminx);
						}
						else if (commodity.getRadionuclideDetail() != null)
						{
							// Radioactive commodities are counted for the container type check.
							radioactiveCommodities++;
							description = processHCVRadioNuclideValidation(request, iataRecs, dghzErr, pkginx, continx, comminx);
						}
						else
						{
							description = processHCVNonRadioNuclideValidationReply(request, iataRecs, dghzErr, totalQValueContainer, pkginx, continx, comminx);
							if (description != null)
							{
								// The worker hands back the container's running Q value (or, for dry
								// ice, its quantity and unit) in the description's text fields.
								double carried = double.Parse(description.getProperShippingNameAndDescription(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
								if (StringImpl.equals(id, "1845"))
								{
									dryIceCommodities++;
									dryIceKg += StringImpl.equalsIgnoreCase(description.getSymbols(), "G") ? carried / 1000 : carried;
									// The unit was carried only in symbols, so it is cleared
									// before the description reaches the reply.
									description.setSymbols(null);
								}
								else
								{
									// The value is assigned, not added, because the worker hands
									// back the container's running total.
									totalQValueContainer = carried;
								}
								// Puts the proper shipping name back into the text field that
								// carried the number.
								description.setProperShippingNameAndDescription(description.getProperShippingName());
							}
						}
						if (description == null)
						{
							successfulPkg = false;
							continue;
						}
						// The NEM check compares the class the caller sent with the class the
						// table validated.
						processHazardousCommoditiesNEMValidation(request, dghzErr, pkginx, continx, comminx,
							commodity.getDescription().getHazardClass(), description.getHazardClass(), isNemDecoupled);
						validatedPackage.getContainers()[continx].getHazardousCommodities()[comminx].setDescription(description);
						// With no table record, the data version and the accessibility tallies are
						// left as they are.
						if (firstRec != null)
						{
							reply.setDataVersion(firstRec.getDataVersion());
							accessibleTally = setCommodity_AccessibleTally(request, firstRec, accessibleTally, pkginx, continx, comminx);
							inaccessibleTally = setCommodity_InaccessibleTally(request, firstRec, inaccessibleTally, pkginx, continx, comminx);
						}
						// Every accepted commodity can add to the empty-access tally, which is
						// compared below with the count of accepted commodities.
						emptyAccessTally = setEmptyAccessibility(request, emptyAccessTally, pkginx, continx, comminx);
						holdDescriptors = setDescriptors(id, description.getHazardClass(), orgCntry, destCntry, holdDescriptors, false, pkginx, continx, comminx);
						// Container and commodity numbers are kept so that compareIataHazClasses
						// gets each commodity's position.
						CommForComp forComp = new CommForComp();
						forComp.setId(id);
						forComp.setHazardClass(description.getHazardClass());
						forComp.setCommodityNbr(comminx);
						forComp.setContainerNbr(continx);
						compHazClasses.add(forComp);
					}
					// The Q value is set even when no commodity was accepted, and is then 0.
					validatedPackage.getContainers()[continx].setQValue(totalQValueContainer);
					// The container type check counts every commodity slot, skipped ones included,
					// along with the dry ice and radioactive counts.
					editFieldHelper.validateContainerType(request, dghzErr, pkginx, continx, commodities.Length, dryIceCommodities, radioactiveCommodities);
				}
				// Segregation needs at least two accepted commodities in the package. With none
				// accepted, the empty-access test below is 0 == 0, so the accessibility becomes
				// null.
				if (compHazClasses.size() > 1)
					compareIataHazClasses((CommForComp[]) compHazClasses.toArray(new CommForComp[compHazClasses.size()]), dghzErr, pkginx);
				// A package holding only dry ice and the like has no accessibility of its own;
				// otherwise one inaccessible commodity makes the whole package inaccessible.
				if (emptyAccessTally == compHazClasses.size())
					validatedPackage.setAccessibility(null);
				else if (inaccessibleTally > 0)
					validatedPackage.setAccessibility("INACCESSIBLE");
				else if (accessibleTally > 0)
					validatedPackage.setAccessibility("ACCESSIBLE");
				// The descriptors are null when all six slots are empty.
				validatedPackage.setDangerousGoodsDescriptors(compactDescriptors(holdDescriptors));
				// A dry ice weight is set only when the package's total is above zero.
				if (dryIceKg > 0)
				{
					Weight dryIce = new Weight();
					dryIce.setUnits("KG");
					dryIce.setValue(dryIceKg);
					validatedPackage.setDryIceWeight(dryIce);
				}
				// The package is stored even when some of its commodities failed.
				validatedPackages[pkginx] = validatedPackage;
			}
			reply.setPackages(validatedPackages);
			// A single check after all packages, so the errors of every package are reported
			// together, with the packages already on the reply.
			if (dghzErr.errExists)
				return setDghzError(reply, dghzErr, dghzErr.errhContext, classMethod);
			getLogger().info("Leaving method", "0", classMethod);
			return reply;
		}

		/// <summary>
		/// Validates the packages against the ADR table: each commodity must match exactly one ADR
		/// entry by UN id (and proper shipping name, packing group and classes when given); the
		/// validated commodity carries the entry's data and its ADR mass points, from the entry's
		/// transport category and the commodity's quantity. A quantity that gives no mass points
		/// (calculateADRMassPoints marks it -1) is refused with 078.
		/// </summary>
		private HazardousCommoditiesValidationReply validateAdrPackages(HazardousCommoditiesValidationRequest request, HazardousCommoditiesValidationReply reply, DghzErrorHolder dghzErr)
		{
			System.String classMethod = className + ".validateAdrPackages";
			getLogger().info("Inside method", "0", classMethod);
			ValidationReplyHelper replyFormatter = new ValidationReplyHelper(dghzErrors, dghzServiceId, dghzMode, getSac(), noteHelper, getLogger());
			int numPackages = request.getPackages().Length;
			ValidatedHazardousCommodityPackage[] validatedPackages = new ValidatedHazardousCommodityPackage[numPackages];
			for (int pkginx = 0; pkginx < numPackages; pkginx++)
			{
				HazardousCommodityPackage pkg = request.getPackages()[pkginx];
				if (pkg == null)
				{
					noteHelper.setDghzErr("019", noteHelper.newMultipleNoteParam(new System.String[] { "PACKAGE_INDEX" }, new System.String[] { StringImpl.valueOf(pkginx + 1) }), "ERROR", dghzErr);
					continue;
				}
				editFieldHelper.verifyContainerSize(request, dghzErr, pkginx);
				if (pkg.getContainers() == null || pkg.getContainers().Length == 0 || hasNullContainer(pkg, pkginx, dghzErr))
					continue;
				ValidatedHazardousCommodityPackage validatedPackage = replyFormatter.beginSetupPkg(pkg, pkginx, dghzErr, true);
				for (int continx = 0; continx < pkg.getContainers().Length; continx++)
				{
					editFieldHelper.verifyCommodityArraySize(request, dghzErr, pkginx, continx);
					HazardousCommodityContent[] commodities = pkg.getContainers()[continx].getHazardousCommodities();
					// The loop guard allows for a null commodity list.
					for (int comminx = 0; commodities != null && comminx < commodities.Length; comminx++)
					{
						// A null commodity or description is passed over with no notification, and
						// its slot gets no description.
						if (commodities[comminx] == null || commodities[comminx].getDescription() == null)
							continue;
						HazardousCommodityDescription described = commodities[comminx].getDescription();
						editFieldHelper.verifyUnIdForHCV(described.getId(), dghzErr, pkginx, continx, comminx);
						// verifyUnIdForHCV has already reported the missing id, so such a
						// commodity is not matched.
						if (DataTypeUtils.isStrNullOrEmpty(described.getId()))
							continue;
						// The class key is the trimmed class followed by the subsidiaries in
						// createADRSubHazClassString form, or empty when no class is given.
						System.String classes = DataTypeUtils.isStrNullOrEmpty(described.getHazardClass()) ? ""
							: StringImpl.trim(described.getHazardClass()) + (described.getSubsidiaryClasses() == null ? "" : createADRSubHazClassString(described.getSubsidiaryClasses()));
						// A null name or packing group is converted before trimming; the id is
						// trimmed and upper-cased, as in the air path.
						java.util.ArrayList matches = adrHandler.getADRMatches(StringImpl.toUpperCase(StringImpl.trim(described.getId())),
							StringImpl.trim(DataTypeUtils.convertNullString(described.getProperShippingName())),
							StringImpl.trim(DataTypeUtils.convertNullString(described.getPackingGroup())), classes);
						// Positions are one-based, in commodity, container, package order: the
						// first commodity of the second package's first container reads 1, 1, 2.
						NotificationParameter[] position = noteHelper.newMultipleNoteParam(new System.String[] { "COMMODITY_INDEX", "CONTAINER_INDEX", "PACKAGE_INDEX" },
							new System.String[] { StringImpl.valueOf(comminx + 1), StringImpl.valueOf(continx + 1), StringImpl.valueOf(pkginx + 1) });
						// No entry gives 015 and several give 010; either leaves the slot without
						// a description.
						if (matches == null || matches.size() == 0)
						{
							noteHelper.setDghzErr("015", position, "ERROR", dghzErr);
							continue;
						}
						if (matches.size() > 1)
						{
							noteHelper.setDghzErr("010", position, "ERROR", dghzErr);
							continue;
						}
						ADRHolder entry = (ADRHolder) matches.get(0);
						// Each matched entry overwrites the data version, so the last match sets
						// it.
						reply.setDataVersion(entry.getDataVersion());
						ValidatedHazardousCommodityDescription description = new ValidatedHazardousCommodityDescription();
						description.setId(entry.getUnId());
						description.setProperShippingName(entry.getProperShippingName());
						description.setProperShippingNameAndDescription(entry.getProperShippingName());
						description.setPackingGroup(entry.getPackingGroup());
						description.setHazardClass(entry.getHazClass());
						if (!DataTypeUtils.isStrNullOrEmpty(entry.getSubHazClass()))
							description.setSubsidiaryClasses(formatADRHazClassSubsidiaries(entry.getSubHazClass()));
						description.setTunnelRestrictionCode(entry.getTunnelCode());
						// The technical name comes from the request, not from the table.
						description.setTechnicalName(described.getTechnicalName());
						ValidatedHazardousCommodityContent content = validatedPackage.getContainers()[continx].getHazardousCommodities()[comminx];
						content.setDescription(description);
						// Without a quantity or a transport category, the description stands but
						// no mass points are figured, so 078 cannot arise.
						if (commodities[comminx].getQuantity() == null || DataTypeUtils.isStrNullOrEmpty(entry.getTransportCategory()))
							continue;
						// A non-numeric transport category makes parseInt throw here.
						double massPoints = calculateADRMassPoints(java.lang.Integer.parseInt(StringImpl.trim(entry.getTransportCategory())),
							StringImpl.trim(commodities[comminx].getQuantity().getUnits()), commodities[comminx].getQuantity().getAmount());
						if (massPoints < 0)
							noteHelper.setDghzErr("078", position, "ERROR", dghzErr);
						else
							content.setMassPoints(massPoints);
					}
				}
				validatedPackages[pkginx] = validatedPackage;
			}
			reply.setPackages(validatedPackages);
			if (dghzErr.errExists)
				return setDghzError(reply, dghzErr, dghzErr.errhContext, classMethod);
			getLogger().info("Leaving method", "0", classMethod);
			return reply;
		}

		/// <summary>
		/// EditFieldHelper's key-field check of an air commodity (021, 113, 078, 081, 062); true
		/// when it reported nothing.
		/// </summary>
		private bool keyFieldsProvided(HazardousCommoditiesValidationRequest request, DghzErrorHolder dghzErr, int pkginx, int continx, int comminx)
		{
			// Counts the notifications before and after the check: 3 before and 4 after means it
			// reported something, so the result is false. A null list counts as 0.
			int reported = dghzErr.errors == null ? 0 : dghzErr.errors.Length;
			editFieldHelper.verifyNRAC_KeyFieldsProvided(request, dghzErr, pkginx, continx, comminx);
			return (dghzErr.errors == null ? 0 : dghzErr.errors.Length) == reported;
		}

		/// <summary>
		/// Reports each missing container of a package (074, as the ground validation does).
		/// </summary>
		private bool hasNullContainer(HazardousCommodityPackage pkg, int pkginx, DghzErrorHolder dghzErr)
		{
			// Keeps scanning after the first gap, so every missing container gets its own 074.
			bool found = false;
			for (int continx = 0; continx < pkg.getContainers().Length; continx++)
			{
				if (pkg.getContainers()[continx] != null)
					continue;
				noteHelper.setDghzErr("074", noteHelper.newMultipleNoteParam(new System.String[] { "CONTAINER_INDEX", "PACKAGE_INDEX" },
					new System.String[] { StringImpl.valueOf(continx + 1), StringImpl.valueOf(pkginx + 1) }), "ERROR", dghzErr);
				found = true;
			}
			return found;
		}

		/// <summary>
		/// A record whose default packing group names NORE as any of its packing instructions is
		/// not restricted.
		/// </summary>
		private static bool isNotRestricted(IataTableHolder rec)
		{
			// Only the first packing group entry is looked at; each comparison trims the value and
			// ignores case.
			PackingGroup group = rec.getPackingGroupInfo()[0];
			return StringImpl.equalsIgnoreCase(StringImpl.trim(group.getLtdPackingInstr()), "NORE")
				|| StringImpl.equalsIgnoreCase(StringImpl.trim(group.getPasPackingInstr()), "NORE")
				|| StringImpl.equalsIgnoreCase(StringImpl.trim(group.getCarPackingInstr()), "NORE");
		}

		private static System.String[] compactDescriptors(System.String[] holdDescriptors)
		{
			java.util.ArrayList kept = new java.util.ArrayList();
			// Order is kept: {"A","","B","","",""} gives {"A","B"}, and all slots empty gives null
			// rather than an empty array.
			for (int i = 0; i < holdDescriptors.Length; i++)
			{
				if (!DataTypeUtils.isStrNullOrEmpty(holdDescriptors[i]))
					kept.add(holdDescriptors[i]);
			}
			return kept.size() == 0 ? null : (System.String[]) kept.toArray(new System.String[kept.size()]);
		}

		public virtual SingleHazardousCommodityValidationReply singleHazardousCommodityValidation(SingleHazardousCommodityValidationRequest request)
		{
			System.String methodName = "singleHazardousCommodityValidation";
			System.String classMethod = className + "." + methodName;
			getLogger().info("Inside method", "0", classMethod);
			SingleHazardousCommodityValidationReply reply = new SingleHazardousCommodityValidationReply();
			reply.setVersion(dghzVersion);
			TransactionDetail tranDetail;
			DghzErrorHolder dghzErr = request == null
				? beginRequest(null, null, null, null, null, methodName, classMethod, out tranDetail)
				: beginRequest(request, request.getTransactionDetail(), request.getClientDetail(), request.getVersion(), request.getApplicationId(), methodName, classMethod, out tranDetail);
			reply.setTransactionDetail(tranDetail);
			if (request == null)
				return setDghzError(reply, dghzErr, dghzErr.errhContext, classMethod);
			// The regulation result is not kept, because the single check matches against the IATA
			// table in every case.
			editFieldHelper.verifyRegulation(request.getRegulation(), iataAllowed, dghzErr);
			HazardousCommodityContent commodity = request.getCommodity();
			bool described = commodity != null && commodity.getDescription() != null;
			// A missing commodity or description passes null as the id. The lookup below reads the
			// id without a guard, so it is reached only after this check leaves no error.
			editFieldHelper.verifyUnIdForSingle(described ? commodity.getDescription().getId() : null, dghzErr);
			if (dghzErr.errExists)
				return setDghzError(reply, dghzErr, dghzErr.errhContext, classMethod);

			java.util.ArrayList iataRecs = iataTableHandler.getIataTableMatches(StringImpl.toUpperCase(StringImpl.trim(commodity.getDescription().getId())), "", 0);
			IataTableHolder firstRec = iataRecs.size() > 0 ? (IataTableHolder) iataRecs.get(0) : null;
			// Same order as the package validation: NORE first, then radionuclide, then the rest.
			if (firstRec != null && isNotRestricted(firstRec))
				reply = processSingleNOREValidationReply(request, reply, iataRecs);
			else if (commodity.getRadionuclideDetail() != null)
				reply = processSingleRadioNuclideValidationReply(request, reply, iataRecs);
			else
			{
				reply = processSingleNonRadioNuclideValidationReply(request, reply, iataRecs);
				// The NEM check runs only when the worker left no notifications and the id matched
				// exactly one record, whose class it uses.
				if (reply.getNotifications() == null && iataRecs.size() == 1)
				{
					processSingleHazardousCommodityNEMValidation(request, dghzErr,
						editFieldHelper.isNEMDecoupled(request.getClientDetail(), dghzErr.internalTransactionId),
						((IataTableHolder) iataRecs.get(0)).getHazClass());
					if (dghzErr.errExists)
						return setDghzError(reply, dghzErr, dghzErr.errhContext, classMethod);
				}
			}
			if (reply.getNotifications() == null)
				dghzErr.addSuccessNotification();
			else
				dghzErr.errors = reply.getNotifications();
			reply.setNotifications(dghzErr.errors);
			reply = noteHelper.transSingleHazardousCommodityValidationReply(reply, dghzErr.errhContext, new Localization());
			logReply(reply, reply.getTransactionDetail(), "0", classMethod);
			return reply;
		}

		/// <summary>
		/// INIT reloads every data file from the data directory; OLD first puts back the newest
		/// dated copy of the ADR, DOT and IATA files, then reloads.
		/// </summary>
		private void dataInit(com.priravik.nxgen.@base.v2.ientities.LoadDataReply reply, com.priravik.nxgen.@base.v2.ientities.LoadDataRequest request,
			System.String tempDirectory, System.String loadType, DghzErrorHolder dghzErr)
		{
			System.String classMethod = className + ".dataInit";
			getLogger().info(dghzErr.internalTransactionId, "Inside method", "0", classMethod);
			// The load type is trimmed and compared ignoring case; anything other than OLD just
			// reloads.
			if (StringImpl.equalsIgnoreCase(StringImpl.trim(loadType), "OLD"))
			{
				// Only the ADR, DOT and IATA table files have dated copies to restore; the other
				// files are reloaded as they are.
				System.String[] names = new System.String[] { adrFileName, dotHazMatFileName, iataTableFileName };
				for (int i = 0; i < names.Length; i++)
				{
					System.String old = FileUtils.getMostRecentOldFile(names[i], dataDirectory);
					// With no dated copy, or when the newest copy is the live file itself, the
					// live file stays.
					if (old == null || StringImpl.equals(old, names[i]))
						continue;
					System.String live = FileUtils.getCompletePath(dataDirectory, names[i]);
					if (!FileUtils.copyFile(FileUtils.getCompletePath(dataDirectory, old), live))
					{
						noteHelper.setDghzErr("1087", noteHelper.newMultipleNoteParam(new System.String[] { "FILENAME1", "FILENAME2" },
							new System.String[] { old, live }), "ERROR", dghzErr);
						// A failed copy reports 1087 with source and target and returns before the
						// reload, so the handlers keep their old data. Files copied earlier in the
						// loop stay replaced.
						return;
					}
				}
			}
			loadHandlers(true, true, true);
			// The reply lists the data version of each of the three reloaded tables.
			reply.setParameters(dataVersions(true, true, true));
			getLogger().info(dghzErr.internalTransactionId, "Leaving method", "0", classMethod);
		}

		/// <summary>
		/// LOAD takes the files the parameters name (ADR, DOT, IATA = path): each gets a dated copy
		/// in the data directory, replaces the live data file and is reloaded; older dated copies
		/// beyond maxFilesAllowed are deleted.
		/// </summary>
		private void dataUpdate(com.priravik.nxgen.@base.v2.ientities.LoadDataReply reply, com.priravik.nxgen.@base.v2.ientities.LoadDataRequest request, DghzErrorHolder dghzErr)
		{
			System.String classMethod = className + ".dataUpdate";
			getLogger().info(dghzErr.internalTransactionId, "Inside method", "0", classMethod);
			com.priravik.nxgen.@base.v2.ientities.LoadResourceParameter[] parameters = request.getResourceDetail().getParameters();
			bool adr = false, dot = false, iata = false;
			for (int i = 0; i < parameters.Length; i++)
			{
				// verifyLoadResourceDetail passes over a parameter without id, and so does the load.
				if (DataTypeUtils.isStrNullOrEmpty(parameters[i].getId()))
					continue;
				System.String id = StringImpl.trim(parameters[i].getId());
				System.String newFile = StringImpl.trim(parameters[i].getValue());
				// An id other than ADR or DOT takes the IATA table file name.
				System.String liveName = StringImpl.equalsIgnoreCase(id, "ADR") ? adrFileName
					: StringImpl.equalsIgnoreCase(id, "DOT") ? dotHazMatFileName : iataTableFileName;
				// updateDataFiles makes the dated copy. When it fails, the method returns with
				// nothing reloaded, though files replaced for earlier parameters stay on disk.
				if (!updateDataFiles(dghzErr.internalTransactionId, newFile, dghzErr))
					return;
				System.String live = FileUtils.getCompletePath(dataDirectory, liveName);
				if (!FileUtils.copyFile(newFile, live))
				{
					noteHelper.setDghzErr("1087", noteHelper.newMultipleNoteParam(new System.String[] { "FILENAME1", "FILENAME2" },
						new System.String[] { newFile, live }), "ERROR", dghzErr);
					return;
				}
				// The flags accumulate, so a repeated id reloads its group once.
				adr |= StringImpl.equalsIgnoreCase(id, "ADR");
				dot |= StringImpl.equalsIgnoreCase(id, "DOT");
				iata |= StringImpl.equalsIgnoreCase(id, "IATA");
			}
			loadHandlers(adr, dot, iata);
			// Purging runs after the reload, with maxFilesAllowed parsed from its property text.
			FileUtils.purge(dataDirectory, java.lang.Integer.parseInt(maxFilesAllowed));
			// Only reloaded groups appear: parameters for IATA and ADR give the ADR version first,
			// then IATA, whatever the request order.
			reply.setParameters(dataVersions(adr, dot, iata));
			getLogger().info(dghzErr.internalTransactionId, "Leaving method", "0", classMethod);
		}

		private com.priravik.nxgen.@base.v2.ientities.LoadReplyParameter[] dataVersions(bool adr, bool dot, bool iata)
		{
			// The order is fixed as ADR, DOT, IATA, and no flags give an empty array.
			java.util.ArrayList versions = new java.util.ArrayList();
			if (adr)
				versions.add(loadReplyParameter("ADR", adrHandler.getDataVersion()));
			if (dot)
				versions.add(loadReplyParameter("DOT", dotHazMatHandler.getDataVersion()));
			if (iata)
				versions.add(loadReplyParameter("IATA", iataTableHandler.getDataVersion()));
			return (com.priravik.nxgen.@base.v2.ientities.LoadReplyParameter[]) versions.toArray(new com.priravik.nxgen.@base.v2.ientities.LoadReplyParameter[versions.size()]);
		}

		private static com.priravik.nxgen.@base.v2.ientities.LoadReplyParameter loadReplyParameter(System.String id, System.String value)
		{
			com.priravik.nxgen.@base.v2.ientities.LoadReplyParameter parameter = new com.priravik.nxgen.@base.v2.ientities.LoadReplyParameter();
			parameter.setId(id);
			parameter.setValue(value);
			return parameter;
		}
	}
}
