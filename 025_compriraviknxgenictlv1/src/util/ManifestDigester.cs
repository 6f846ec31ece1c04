using System;
using com.priravik.nxgen.ictl.v1;
using com.priravik.nxgen.ictl.v1.valueList;
using com.priravik.nxgen.ictl.v1.ientities;

namespace com.priravik.nxgen.ictl.v1.util
{

	
	/**
	 * Collects manifest data and encapsulate into classes to make storage
	 * on db easier.
	 * <p>
	 * Supports building a Manifest from the data contained in a list of
	 * ManifestRule.
	 * </p>
	 */
	public sealed partial class ManifestDigester
	{
		private static readonly System.String UNCLASS = "ManifestDigester";
		private static readonly System.String UNCLASSDOT = "com.priravik.nxgen.ictl.v1.util.ManifestDigester.";
		// rule list will insure the order
		private System.Collections.IList initiativeList; // valueList = initiativeList
		private System.Collections.IList domainList; // valueList = initiativeBusinessDomainList
		private System.Collections.IList serviceList; // valueList = initiativeEbizServiceList
		private System.Collections.IList statusList; // valueList = initiativeStatusTypeList
		private System.Collections.IList levelList; // valueList = initiativeLevelList
		private System.Collections.IList forcedList; // valueList = BooleanTrueFalseTypeValueList
		private System.Collections.IList indexList; // will be rule indices
		private System.Collections.IList decodedRuleList; // List of DecodedManifestRule
		private System.Collections.IList manifestIndexRuleList; // List of ManifestIndexRule
		/// <summary>
		/// Enum rules are filled only by createManifestEnumRules, so until update(DecodedManifest)
		/// has run, every enum getter returns "".
		/// </summary>
		private System.Collections.IDictionary manifestEnumRuleMap; // Map of ManifestEnumRuleType to ManifestEnumRule
		private System.Collections.IDictionary manifestClientDataMap; // Map of ManifestClientDataType to ManifestClientData
		/// <summary>
		/// A single space marks an empty field, so that it still has a position in its value list.
		/// </summary>
		private const System.String WILDCARD = " ";
		private const int INITIATIVE_INDEX = 0;
		private const int DOMAIN_INDEX = 1;
		private const int SERVICE_INDEX = 2;
		private const int STATUS_INDEX = 3;
		private const int LEVEL_INDEX = 4;
		private const int FORCED_INDEX = 5;
		private static readonly int[] RULE_INDICES = new int[]{INITIATIVE_INDEX, 
																  DOMAIN_INDEX, 
																  SERVICE_INDEX, 
																  STATUS_INDEX, 
																  LEVEL_INDEX, 
																  FORCED_INDEX};

		private const System.String RULE_DELIMITER = ";";
		private const System.String COMMA = ",";

		private static readonly System.String ICTLDBG = "ictlDebug";

		private static readonly System.String ILLEGAL_VALUE = "2036";

		private com.priravik.nxgen.ngl.v2.ientities.NglInterface logger = null;

		private com.priravik.nxgen.ictl.v1.ientities.ClientDetail clientDetail = null;
		/// <summary>
		/// Until a status is read, the manifest reports "VALID" and is not a default manifest.
		/// </summary>
		private ManifestStatusType manifestStatus = new ManifestStatusType("VALID");
		private DefaultManifestType defaultManifest = new DefaultManifestType(false);

		public ManifestDigester() 
		{
			initiativeList = new System.Collections.ArrayList();
			domainList = new System.Collections.ArrayList();
			serviceList = new System.Collections.ArrayList();
			statusList = new System.Collections.ArrayList();
			levelList = new System.Collections.ArrayList();
			forcedList = new System.Collections.ArrayList();
			indexList = new System.Collections.ArrayList();
			decodedRuleList = new System.Collections.ArrayList();
			manifestIndexRuleList = new System.Collections.ArrayList();
			manifestEnumRuleMap = new System.Collections.Hashtable();
			manifestClientDataMap = new System.Collections.Hashtable();
		}

		public ManifestDigester(com.priravik.nxgen.ngl.v2.ientities.NglInterface logger) 
			:this()
		{
			// A null logger leaves the field null. Every logging call checks for null first, so
			// the digester runs without logging.
			if (logger != null) 
			{
				this.logger = logger;
			}
		}

		/**
		 * Update the Manifest with a DecodedManifest that represents a Manifest
		 * @param DecodedManifest the decoded manifest
		 */
		public void update(DecodedManifest manifest) 
		{
			System.String method = "update";
			LoggingUtil.logMethodEntry(UNCLASS, method, null, logger);
			// consume version info from manifest
			DecodedManifestVersion version = manifest.getVersion();
			// consume DecodedManifestRules from manifest
			DecodedManifestRule[] rules = manifest.getRules();
			// If validation throws for one rule, the rules before it have already extended the
			// lists and manifestIndexRuleList, and no enum rules, client data, status or default
			// flag are set for this manifest.
			foreach (DecodedManifestRule rule in rules)
			{
				if (rule != null) 
				{
					DecodedManifestRule cleanRule = update(rule);
					// The index rule is computed right after update(rule) has appended any new
					// values, so each IndexOf lookup finds the value. Lists are only appended to,
					// so indices handed out earlier stay valid. For example, if initiativeList is
					// [" ", "X"], a rule with an empty initiative is stored as 0 and one with "X"
					// as 1.
					manifestIndexRuleList.Add(createManifestIndexRule(version, cleanRule));
				}
			}

			// update ManifestEnumRule(has to be done after all the DecodedManifestRules
			// have been processed
			createManifestEnumRules();

			// For a default manifest the client data is not read, so any existing clientDetail and
			// client data entries are kept.
			if (!manifest.isDefaultManifest())
			{
				// consume client manifest data from manifest
				// be sure to only consume it if it is not a default manifest
				createManifestClientData(manifest.getClientDetail());
			}

			// consume the manifestStatus
			System.String manifestStatusStr = manifest.getManifestStatus();
			if (!IctlConst.testEmpty(manifestStatusStr))
			{
				// An empty status from the manifest keeps the current one, which starts as
				// "VALID".
				manifestStatus = new ManifestStatusType(manifestStatusStr);
			}

			// consume the defaultManifestStatus
			defaultManifest = new DefaultManifestType(manifest.isDefaultManifest());
			LoggingUtil.logMethodExit(UNCLASS, method, null, logger);
		}

		/**
		 * Update the Manifest with rule Strings
		 * @param rules Manifest data as rule Strings
		 */
		public void update(System.String[] rules)
		{
			System.String method = "update";
			LoggingUtil.logMethodEntry(UNCLASS, method, null, logger);
			for (int i = 0; i < rules.Length; i++)
			{
				update(rules[i]);
			}
			LoggingUtil.logMethodExit(UNCLASS, method, null, logger);
		}

		/**
		 * Update the Manifest with a manifest rule String. The first character
		 * in the String determines which rule is being updated.
		 * @param rule Manifest data as a String
		 */
		public void update(System.String rule)
		{
			// Empty rules are skipped without logging.
			if (IctlConst.testEmpty(rule)) 
			{
				return;
			}

			string tmpRule = rule;
			// The first character selects the rule kind. The rest of the string is parsed by the
			// matching method, which also receives that character.
			switch (tmpRule[0])
			{
				case 'E':
					updateEnumRule(tmpRule);
					decodedRuleList.Add(tmpRule);
					break;

				case 'N': 
					updateIndexRule(tmpRule);
					decodedRuleList.Add(tmpRule);
					break;

				case '_': 
					updateClientData( tmpRule);
					decodedRuleList.Add(tmpRule);
					break;

				case 'C': 
					updateManifestStatus(tmpRule);
					decodedRuleList.Add(tmpRule);
					break;

				case 'V':
					updateDefaultManifest(tmpRule);
					decodedRuleList.Add(tmpRule);
					break;
					
				default:
					// Any first character other than E, N, _, C or V is only logged, and only when a logger
					// with error output is active; the rule is otherwise dropped and never added
					// to decodedRuleList.
					handleReject(tmpRule);
					break;
			}
		}

		public DecodedManifest getDecodedManifest(int major, int minor)
		{
			return createDecodedManifest(major, minor);
		}

		public System.String getInitiativeRuleEnum()
		{
			return getManifestRuleEnum(ManifestEnumRuleType.INITIATIVE_RULE_TYPE);
		}

		public System.String getDomainRuleEnum()
		{
			return getManifestRuleEnum(ManifestEnumRuleType.DOMAIN_RULE_TYPE);
		}

		public System.String getServiceRuleEnum()
		{
			return getManifestRuleEnum(ManifestEnumRuleType.SERVICE_RULE_TYPE);
		}

		public System.String getStatusRuleEnum()
		{
			return getManifestRuleEnum(ManifestEnumRuleType.STATUS_RULE_TYPE);
		}

		public System.String getLevelRuleEnum()
		{
			return getManifestRuleEnum(ManifestEnumRuleType.LEVEL_RULE_TYPE);
		}

		public System.String getForcedRuleEnum()
		{
			return getManifestRuleEnum(ManifestEnumRuleType.FORCED_RULE_TYPE);
		}

		public System.String getManifestRuleEnum(ManifestEnumRuleType type)
		{
			// A type that has no enum rule yet gives "", so callers never get null.
			ManifestEnumRule rule = (ManifestEnumRule) manifestEnumRuleMap[type];
			return rule == null ? "" : rule.toRuleString();
		}

		public System.String getManifestIndexRule()
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			System.Collections.IEnumerator iter = manifestIndexRuleList.GetEnumerator();
			string delimiter = "";
			// manifestIndexRuleList can hold ManifestIndexRule objects from
			// update(DecodedManifest) as well as raw strings from 'N' rules. Both kinds are joined
			// with ';', and a raw string is appended as it was received.
			while (iter.MoveNext())
			{
				if (iter.Current is ManifestIndexRule)
				{
					ManifestIndexRule rule = (ManifestIndexRule) iter.Current;
					result.Append(delimiter).Append(rule.toRuleString()); 
				}
				else
				{
					result.Append(delimiter).Append(iter.Current);
				}
				delimiter = RULE_DELIMITER;
			}
			// An empty list gives "", not null.
			return result.Length <= 0 ? "" : result.ToString();
		}

		public System.String getClientData()
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			System.Collections.ICollection set = manifestClientDataMap;
			// A Hashtable does not keep insertion order, so the order of the client data entries
			// in the result is not fixed.
			System.Collections.IEnumerator iter = set.GetEnumerator();
			string delimiter = "";
			while (iter.MoveNext())
			{
				System.Collections.DictionaryEntry entry = (System.Collections.DictionaryEntry)iter.Current;
				ManifestClientData cd = (ManifestClientData) entry.Value;
				result.Append(delimiter).Append(cd.toRuleString());
				delimiter = RULE_DELIMITER;
			}
			return result.Length <= 0 ? "" : result.ToString();
		}

		// rule character is optional for this rule
		public System.String getManifestStatusRule()
		{
			return manifestStatus.toRuleString();
		}

		// rule character is optional for this rule
		public System.String getDefaultManifestRule()
		{
			return defaultManifest.toRuleString();
		}

		// raw data returned without rule character
		public System.String getManifestStatus()
		{
			return manifestStatus.getStatus();
		}

		// will return null if nothing exist
		public com.priravik.nxgen.ictl.v1.ientities.ClientDetail getClientDetail()
		{	
			return clientDetail;
		}

		// raw data returned without rule character
		public bool getDefaultManifest()
		{
			return defaultManifest.getDefaultManifest();
		}

		/**
		 * <pre>
		 * Parse the rules from Strings.
		 * Rule Character 'E'.
		 * The second character is the enum rule type, the rest of the rule
		 * is a comma separated list of values for that type.
		 * ex. 
		 * Rule Type: initiativeType
		 * Rule Character: ManifestEnumRuleType.INITIATIVE_RULE_TYPE (I)
		 * E Ixxxxxx
		 * </pre>
		 */ 
		private void updateEnumRule(System.String rule) 
		{
			System.String method = "updateEnumRule";
			if (logger != null && logger.debugActive()) 
			{
				logger.debug("Consuming rule '" + rule + "'",
						ICTLDBG,
						UNCLASSDOT + method);
			}

			string tmpRule = rule;
			// The value type is read from the second character, so an enum rule needs at least two
			// characters. A type that matches none of the branches is ignored.
			if ( tmpRule[1] == ManifestEnumRuleType.INITIATIVE_RULE_TYPE.getType() )
			{	
				// Values are appended without removing duplicates, so sending the same rule twice
				// repeats its values and shifts the positions of any later values.
				System.String values = tmpRule.Substring(2);
				System.String[] vlist = IctlConst.split(values, COMMA);
				for (int i = 0; i < vlist.Length; i++)
				{
					initiativeList.Add(vlist[i]);
				}
			}
			else if (tmpRule[1] == ManifestEnumRuleType.DOMAIN_RULE_TYPE.getType())
			{
				System.String values = tmpRule.Substring(2);
				System.String[] vlist = IctlConst.split(values, COMMA);
				for (int i = 0; i < vlist.Length; i++)
				{
					domainList.Add(vlist[i]);
				}
			}
			else if (tmpRule[1] == ManifestEnumRuleType.SERVICE_RULE_TYPE.getType())
			{
				System.String values = tmpRule.Substring(2);
				System.String[] vlist = IctlConst.split(values, COMMA);
				for (int i = 0; i < vlist.Length; i++)
				{
					serviceList.Add(vlist[i]);
				}
			}
			else if (tmpRule[1] == ManifestEnumRuleType.STATUS_RULE_TYPE.getType())
			{
				System.String values = tmpRule.Substring(2);
				System.String[] vlist = IctlConst.split(values, COMMA);
				for (int i = 0; i < vlist.Length; i++)
				{
					statusList.Add(vlist[i]);
				}
			}
			else if (tmpRule[1] == ManifestEnumRuleType.LEVEL_RULE_TYPE.getType())
			{
				System.String values = tmpRule.Substring(2);
				System.String[] vlist = IctlConst.split(values, COMMA);
				for (int i = 0; i < vlist.Length; i++)
				{
					levelList.Add(vlist[i]);
				}
			}
			else if (tmpRule[1] == ManifestEnumRuleType.FORCED_RULE_TYPE.getType())
			{
				System.String values = tmpRule.Substring(2);
				System.String[] vlist = IctlConst.split(values, COMMA);
				for (int i = 0; i < vlist.Length; i++)
				{
					forcedList.Add(vlist[i]);
				}
			}
		} // end of updateEnumRule(String)

		/**
		 * <pre>
		 * Parse the rules from Strings.
		 * Rule Character 'N'.
		 * N[majorVersion],[minorVersion],[initiativeTypeIndex],[businessDomainTypeIndex], ... FORCED-INDEX
		 * Several index rules are separated by ';'.
		 * </pre> 
		 */ 
		private void updateIndexRule(System.String rule) 		
		{ 
			System.String method = "updateIndexRule";
			if (logger != null && logger.debugActive()) 
			{
				logger.debug("Consuming rule '" + rule + "'",
						ICTLDBG,
						UNCLASSDOT + method);
			}

			// Each ';' segment is stored as a raw string. The first segment still starts with the
			// 'N' rule character.
			System.String[] ruleList = IctlConst.split(rule, RULE_DELIMITER);
			for (int i = 0; i < ruleList.Length; i++)
			{
				manifestIndexRuleList.Add(ruleList[i]);
			}
		} // end of updateIndexRule(String)

		/**
		 * <pre>
		 * Parse the rules from Strings.
		 * Rule Character '_'.
		 * The value of the data characters will be Rule_Character + local rule value.
		 * _[rulemeterNumber],[companyId],[softwareId],[softwareRelease],
		 * [clientProductId],[clientProductVersion],[middlewareProductId],
		 * [middlewareProductVersion],[integratorId],[region],[cspCredentialKey],
		 * [userCredentialKey]
		 * </pre>
		 */
		private void updateClientData(System.String rule) 
		{ 
			System.String method = "updateClientData";
			if (logger != null && logger.debugActive()) 
			{
				logger.debug("Consuming client data rule",
						ICTLDBG,
						UNCLASSDOT + method);
			}

			System.String[] ruleList = IctlConst.split(rule, RULE_DELIMITER);
			// Every '_' rule replaces the whole ClientDetail, so fields that are not in the latest
			// rule become unset.
			clientDetail = new com.priravik.nxgen.ictl.v1.ientities.ClientDetail();
			for (int i = 0; i < ruleList.Length; i++)
			{
				// Each segment must have at least two characters: a leading character and a type
				// at index 1. The value starts at index 2, and segments with an unknown type are
				// skipped.
				System.String tmpRule = ruleList[i];
				if ( tmpRule[1] == ManifestClientDataType.METER_NUMBER_TYPE.getType() )
				{
					clientDetail.setMeterNumber(tmpRule.Substring(2));
				}
				else if ( tmpRule[1] == ManifestClientDataType.COMPANY_ID_TYPE.getType() )
				{
					clientDetail.setCompanyId(tmpRule.Substring(2));
				}
				else if ( tmpRule[1] == ManifestClientDataType.SOFTWARE_ID_TYPE.getType() )
				{
					clientDetail.setSoftwareId(tmpRule.Substring(2));
				}
				else if ( tmpRule[1] == ManifestClientDataType.SOFTWARE_RELEASE_TYPE.getType() )
				{
					clientDetail.setSoftwareRelease(tmpRule.Substring(2));
				}
				else if ( tmpRule[1] == ManifestClientDataType.CLIENT_PRODUCT_ID_TYPE.getType() )
				{
					clientDetail.setClientProductId(tmpRule.Substring(2));
				}
				else if ( tmpRule[1] == ManifestClientDataType.CLIENT_PRODUCT_VERSION_TYPE.getType() )
				{
					clientDetail.setClientProductVersion(tmpRule.Substring(2));
				}
				else if (
						tmpRule[1] == ManifestClientDataType.MIDDLEWARE_PRODUCT_ID_TYPE.getType() )
				{
					clientDetail.setMiddlewareProductId(tmpRule.Substring(2));
				}
				else if (tmpRule[1] == ManifestClientDataType.MIDDLEWARE_PRODUCT_VERSION_TYPE.getType())
				{
					clientDetail.setMiddlewareProductVersion(tmpRule.Substring(2));
				}
				else if ( tmpRule[1] == ManifestClientDataType.INTEGRATOR_ID_TYPE.getType() )
				{
					clientDetail.setIntegratorId(tmpRule.Substring(2));
				}
				else if ( tmpRule[1] == ManifestClientDataType.REGION_TYPE.getType() )
				{
					clientDetail.setRegion(tmpRule.Substring(2));
				}
				else if (tmpRule[1] == ManifestClientDataType.CSP_CREDENTIAL_KEY_TYPE.getType())
				{
					clientDetail.setCspCredentialKey(tmpRule.Substring(2));
				}
				else if (tmpRule[1] == ManifestClientDataType.USER_CREDENTIAL_KEY_TYPE.getType())
				{
					clientDetail.setUserCredentialKey(tmpRule.Substring(2));
				}
			}

		} // end of updateClientData(String)

		/**
		 * <pre>
		 * Parse the rules from Strings.
		 * Rule Character 'C'.
		 * C[manifestStatus]
		 * ex.
		 * Rule: CValid
		 * </pre>
		 */ 
		private void updateManifestStatus(System.String rule) 
		{
			System.String method = "updateManifestData";
			if (logger != null && logger.debugActive()) 
			{
				logger.debug("Consuming rule '" + rule + "'",
						ICTLDBG,
						UNCLASSDOT + method);
			}
			// Only the leading 'C' is removed, so a rule that is just "C" sets an empty status.
			manifestStatus = new ManifestStatusType(rule.Substring(1));
		} // end of updateManifestStatus(String)

		/**
		 * <pre>
		 * Parse the rules from Strings.
		 * Rule Character 'V'.
		 * V[true/false]
		 * ex.
		 * Rule: Vtrue
		 * </pre>
		 */ 
		private void updateDefaultManifest(System.String rule) 
		{
			System.String method = "updateDefaultManifest";
			if (logger != null && logger.debugActive()) 
			{
				logger.debug("Consuming rule '" + rule + "'",
						ICTLDBG,
						UNCLASSDOT + method);
			}
			// The match is not case sensitive. Any text other than "true" sets the flag to false.
			defaultManifest = new DefaultManifestType(System.String.Equals(rule.Substring(1), "true", System.StringComparison.OrdinalIgnoreCase));
		} // end of updateDefaultManifest(String)

		private void handleReject(System.String rule)
		{
			System.String method = "handleReject";
			if (logger != null && logger.errorActive())
			{	
				System.Text.StringBuilder sb = new System.Text.StringBuilder("Rejecting rule data '");
				sb.Append(rule)
				  .Append("' prefix type '")
				  .Append(rule[0])
				  .Append("' is unknown");
				logger.error(sb.ToString(), 
						ILLEGAL_VALUE, 
						UNCLASSDOT + method);
			}
		}


		/* Create manifest database rules */
		private ManifestIndexRule createManifestIndexRule(DecodedManifestVersion version, DecodedManifestRule rule)
		{
			// The array is indexed by the *_INDEX constants, so RULE_INDICES must list every
			// position from 0 to FORCED_INDEX.
			int[] values = new int[RULE_INDICES.Length];
			values[INITIATIVE_INDEX] = initiativeList.IndexOf(rule.getInitiativeId());
			values[DOMAIN_INDEX] = domainList.IndexOf(rule.getDomain());
			values[SERVICE_INDEX] = serviceList.IndexOf(rule.getServiceId());
			values[STATUS_INDEX] = statusList.IndexOf(rule.getStatus());
			values[LEVEL_INDEX] = levelList.IndexOf(rule.getLevel());
			// The forced value is turned into the same "true"/"false" string that update stored,
			// so that IndexOf finds it.
			values[FORCED_INDEX] = forcedList.IndexOf(rule.isForced() ? "true" : "false");
			return new ManifestIndexRule(version.getMajor(), version.getMinor(), values);
		}

		// This is to be run after all consuming is done.
		private void createManifestEnumRules() 
		{
			System.String[] initiativeValues = (System.String[])((System.Collections.ArrayList)initiativeList).ToArray(typeof(System.String));
			System.String[] domainValues =  (System.String[])((System.Collections.ArrayList)domainList).ToArray(typeof(System.String));
			System.String[] serviceValues = (System.String[])((System.Collections.ArrayList)serviceList).ToArray(typeof(System.String));
			System.String[] statusValues = (System.String[])((System.Collections.ArrayList)statusList).ToArray(typeof(System.String));
			System.String[] levelValues = (System.String[])((System.Collections.ArrayList)levelList).ToArray(typeof(System.String));
			System.String[] forcedValues = (System.String[])((System.Collections.ArrayList)forcedList).ToArray(typeof(System.String));

			ManifestEnumRule manifestInitiativeEnumRule = 
				new ManifestEnumRule(ManifestEnumRuleType.INITIATIVE_RULE_TYPE, initiativeValues);
			ManifestEnumRule manifestDomainEnumRule = 
				new ManifestEnumRule(ManifestEnumRuleType.DOMAIN_RULE_TYPE, domainValues);
			ManifestEnumRule manifestServiceEnumRule = 
				new ManifestEnumRule(ManifestEnumRuleType.SERVICE_RULE_TYPE, serviceValues);
			ManifestEnumRule manifestStatusEnumRule = 
				new ManifestEnumRule(ManifestEnumRuleType.STATUS_RULE_TYPE, statusValues);
			ManifestEnumRule manifestLevelEnumRule = 
				new ManifestEnumRule(ManifestEnumRuleType.LEVEL_RULE_TYPE, levelValues);
			ManifestEnumRule manifestForcedEnumRule = 
				new ManifestEnumRule(ManifestEnumRuleType.FORCED_RULE_TYPE, forcedValues);

			manifestEnumRuleMap[ManifestEnumRuleType.INITIATIVE_RULE_TYPE] = manifestInitiativeEnumRule;
			manifestEnumRuleMap[ManifestEnumRuleType.DOMAIN_RULE_TYPE] = manifestDomainEnumRule;
			manifestEnumRuleMap[ManifestEnumRuleType.SERVICE_RULE_TYPE] = manifestServiceEnumRule;
			manifestEnumRuleMap[ManifestEnumRuleType.STATUS_RULE_TYPE] = manifestStatusEnumRule;
			manifestEnumRuleMap[ManifestEnumRuleType.LEVEL_RULE_TYPE] = manifestLevelEnumRule;
			manifestEnumRuleMap[ManifestEnumRuleType.FORCED_RULE_TYPE] = manifestForcedEnumRule;
		}

		// This is to be run after all consuming is done.
		private void createManifestClientData(com.priravik.nxgen.ictl.v1.ientities.ClientDetail cd) 
		{
			System.String method = "createManifestClientData";
			String me = UNCLASSDOT + method;
			com.priravik.nxgen.common.util.Args.checkForNull(cd, "cd", me);
			// The detail is stored as given, not copied.
			this.clientDetail = cd;
			if (logger != null && logger.debugActive()) 
			{
				logger.debug("Consuming clientDetail '"
						+ cd
						+ "'",
						ICTLDBG,
						me);
			}

			// Null fields are skipped. The map is never cleared, so an entry from an earlier call
			// stays in place when the new detail lacks that field.
			System.String meterNumber = cd.getMeterNumber();
			if (meterNumber != null)
			{
			  manifestClientDataMap[ManifestClientDataType.METER_NUMBER_TYPE] = 
			  		ManifestClientData.getMeterNumberData(meterNumber);
			}

			System.String companyId = cd.getCompanyId();
			if (companyId != null)
			{
			  manifestClientDataMap[ManifestClientDataType.COMPANY_ID_TYPE] = 
			  		ManifestClientData.getCompanyIdData(companyId);
			}

			System.String softwareId = cd.getSoftwareId();
			if (softwareId != null)
			{
			  manifestClientDataMap[ManifestClientDataType.SOFTWARE_ID_TYPE] = 
			  		ManifestClientData.getSoftwareIdData(softwareId);
			}

			System.String softwareRelease = cd.getSoftwareRelease();
			if (softwareRelease != null)
			{
			  manifestClientDataMap[ManifestClientDataType.SOFTWARE_RELEASE_TYPE] = 
			  		ManifestClientData.getSoftwareReleaseData(softwareRelease);
			}

			System.String clientProductId = cd.getClientProductId();
			if (clientProductId != null)
			{
			  manifestClientDataMap[ManifestClientDataType.CLIENT_PRODUCT_ID_TYPE] = 
			  		ManifestClientData.getClientProductIdData(clientProductId);
			}

			System.String clientProductVersion = cd.getClientProductVersion();
			if (clientProductVersion != null)
			{
			  manifestClientDataMap[ManifestClientDataType.CLIENT_PRODUCT_VERSION_TYPE] =
			  		ManifestClientData.getClientProductVersionData(clientProductVersion);
			}

			System.String middlewareProductId = cd.getMiddlewareProductId();
			if (middlewareProductId != null)
			{
			  manifestClientDataMap[ManifestClientDataType.MIDDLEWARE_PRODUCT_ID_TYPE] = 
			  		ManifestClientData.getMiddlewareProductIdData(middlewareProductId);
			}

			System.String middlewareProductVersion = cd.getMiddlewareProductVersion();
			if (middlewareProductVersion != null)
			{
			  manifestClientDataMap[ManifestClientDataType.MIDDLEWARE_PRODUCT_VERSION_TYPE] =
			  		ManifestClientData.getMiddlewareProductVersionData(middlewareProductVersion);
			}

			System.String integratorId = cd.getIntegratorId();
			if (integratorId != null)
			{
			  manifestClientDataMap[ManifestClientDataType.INTEGRATOR_ID_TYPE] = 
			  		ManifestClientData.getIntegratorIdData(integratorId);
			}

			System.String region = cd.getRegion();
			if (region != null)
			{
			  manifestClientDataMap[ManifestClientDataType.REGION_TYPE] = 
			  		ManifestClientData.getRegionData(region);
			}

			System.String cspCredentialKey = cd.getCspCredentialKey();
			if (cspCredentialKey != null)
			{
			  manifestClientDataMap[ManifestClientDataType.CSP_CREDENTIAL_KEY_TYPE] =
			  		ManifestClientData.getCspCredentialKeyData(cspCredentialKey);
			}

			System.String userCredentialKey = cd.getUserCredentialKey();
			if (userCredentialKey != null)
			{
			  manifestClientDataMap[ManifestClientDataType.USER_CREDENTIAL_KEY_TYPE] =
			  		ManifestClientData.getUserCredentialKeyData(userCredentialKey);
			}
		}

		private DecodedManifestRule update(DecodedManifestRule rule)
		{
			System.String method = "update";
			String me = UNCLASSDOT + method;
			if (logger != null && logger.debugActive()) 
			{
				logger.debug("Consuming rule '"
						+ rule.ToString()
						+ "'",
						ICTLDBG,
						me);
			}
			// ensure the value of enum rule is legal
			validateDecodedManifestRule(rule);

			// An empty field is stored as the single-space WILDCARD, so every field has an entry
			// in its list and an index in the index rule.
			System.String initiativeId = !IctlConst.testEmpty(rule.getInitiativeId()) ? rule.getInitiativeId() : WILDCARD;
			// Values are added only once per list, which keeps each value at one fixed position.
			if (!initiativeList.Contains(initiativeId)) {initiativeList.Add(initiativeId);}

			System.String domain = !IctlConst.testEmpty(rule.getDomain()) ? rule.getDomain() : WILDCARD;
			if (!domainList.Contains(domain)) {domainList.Add(domain);}

			System.String serviceId = !IctlConst.testEmpty(rule.getServiceId()) ? rule.getServiceId() : WILDCARD;
			if (!serviceList.Contains(serviceId)) {serviceList.Add(serviceId);}

			System.String status = !IctlConst.testEmpty(rule.getStatus()) ? rule.getStatus() : WILDCARD;
			if (!statusList.Contains(status)) {statusList.Add(status);}

			System.String level = !IctlConst.testEmpty(rule.getLevel()) ? rule.getLevel() : WILDCARD;
			if (!levelList.Contains(level)) {levelList.Add(level);}

			// 'forced' is boolean
			bool forced = rule.isForced();
			// forced is kept as the strings "true" and "false" so that it shares the string lists
			// and IndexOf lookups with the other fields; createManifestIndexRule and
			// getDecodedManifestRule use the same two strings.
			if (!forcedList.Contains(forced ? "true" : "false")) {forcedList.Add(forced ? "true" : "false");}

			// create the manifest rule
			DecodedManifestRule cleanRule = new DecodedManifestRule();
			cleanRule.setInitiativeId(initiativeId);
			cleanRule.setDomain(domain);
			cleanRule.setServiceId(serviceId);
			cleanRule.setStatus(status);
			cleanRule.setLevel(level);
			cleanRule.setForced(forced);
			// decodedRuleList holds these rule objects as well as the raw strings added by
			// update(String).
			decodedRuleList.Add(cleanRule);
			return cleanRule;
		} // end of update(DecodedManifestRule)

		// This is a necessary routine to make sure that the decoded values are
		// in the acceptable values lists on the client.
		// In this case if they are not then don't use them and log an error.
		private void validateDecodedManifestRule(DecodedManifestRule rule)
		{
			System.String method = "validateDecodedManifestRule";
			System.String domain = rule.getDomain();
			System.String status = rule.getStatus();
			// An empty domain passes and is later replaced by WILDCARD; a non-empty domain must be
			// in the legal value set.
			if (!IctlConst.testEmpty(domain) 
					&& !InitiativeBusinessDomainValueList.contains(domain))
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				sb.Append("Invalid rule '").Append(rule.ToString());
				sb.Append("' reason [");
				sb.Append("domain '").Append(domain);
				sb.Append("' is not in legal value set {");
				sb.Append(InitiativeBusinessDomainValueList.valuesToString()).Append("}]");

				if (logger != null && logger.errorActive()) 
				{
					logger.error(sb.ToString(), ILLEGAL_VALUE, UNCLASSDOT + "validateDecodedManifestRule");
				}
				// The exception ends the whole update(DecodedManifest) call.
				throw new java.lang.IllegalArgumentException(sb.ToString());
			}
			// Unlike domain, status has no empty check here, so an empty or null status is
			// accepted only if InitiativeStatusTypeValueList accepts it.
			if (!InitiativeStatusTypeValueList.contains(status))
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				sb.Append("Invalid rule '").Append(rule.ToString());
				sb.Append("' reason [");
				sb.Append("status '").Append(status);
				sb.Append("' is not in legal value set {");
				sb.Append(InitiativeStatusTypeValueList.valuesToString()).Append("}]");

				if (logger != null && logger.errorActive()) 
				{
					logger.error(sb.ToString(), ILLEGAL_VALUE, UNCLASSDOT + "validateDecodedManifestRule");
				}
				throw new java.lang.IllegalArgumentException(sb.ToString());
			}
		}

		private DecodedManifest createDecodedManifest(int major, int minor)
		{
			System.Collections.ArrayList list = new System.Collections.ArrayList();
			System.Collections.IEnumerator iter = manifestIndexRuleList.GetEnumerator();
			while (iter.MoveNext())
			{
				System.String ruleString = iter.Current as System.String;
				ManifestIndexRule indexRule = iter.Current is ManifestIndexRule ? (ManifestIndexRule) iter.Current : getIndexRule(ruleString);
				// Only index rules whose major and minor match the requested version are turned
				// back into rules.
				if (indexRule != null && major == indexRule.getMajor() && minor == indexRule.getMinor())
				{
					list.Add(getDecodedManifestRule(indexRule.getValues()));
				}
			}

			DecodedManifest dm = new DecodedManifest();
			dm.setVersion(new DecodedManifestVersion(major, minor));
			dm.setRules((DecodedManifestRule[])list.ToArray(typeof(DecodedManifestRule)));
			// Client detail, status and the default flag are not stored per version, so every
			// version returned shares them.
			dm.setClientDetail(clientDetail);
			dm.setManifestStatus(getManifestStatus());
			dm.setDefaultManifest(getDefaultManifest());
			return dm;
		}

		private ManifestIndexRule getIndexRule(System.String rule)
		{
			return new ManifestIndexRule(rule);
		}

		private DecodedManifestRule getDecodedManifestRule(int[] indexValues)
		{
			DecodedManifestRule dec = new DecodedManifestRule();
			// An index at or past the end of its list becomes null rather than a value.
			System.String initiative = indexValues[INITIATIVE_INDEX] >= initiativeList.Count ? 
				null : (System.String)initiativeList[indexValues[INITIATIVE_INDEX]];
			dec.setInitiativeId(initiative);
			System.String domain = indexValues[DOMAIN_INDEX] >= domainList.Count ? 
				null : (System.String)domainList[indexValues[DOMAIN_INDEX]];
			dec.setDomain(domain);
			System.String serviceId = indexValues[SERVICE_INDEX] >= serviceList.Count ? 
				null : (System.String)serviceList[indexValues[SERVICE_INDEX]];
			dec.setServiceId(serviceId);
			System.String status = indexValues[STATUS_INDEX] >= statusList.Count ? 
				null : (System.String)statusList[indexValues[STATUS_INDEX]];
			dec.setStatus(status);
			System.String level = indexValues[LEVEL_INDEX] >= levelList.Count ? 
				null : (System.String)levelList[indexValues[LEVEL_INDEX]];
			dec.setLevel(level);
			// A missing forced index defaults to "false".
			System.String forced = indexValues[FORCED_INDEX] >= forcedList.Count ? 
				"false" : (System.String)forcedList[indexValues[FORCED_INDEX]];
			// The comparison ignores case, matching how 'V' rules are read.
			dec.setForced(System.String.Equals(forced, "true", System.StringComparison.OrdinalIgnoreCase));
			return dec;
		}
	} // end of ManifestDigester class
} // end of namespace
