/*
 * Decides whether a client may call a service method by checking a ServiceAccessControlRequest
 * against key/value rules held in sacProp. validateClientFromPropertiesFile runs the checks in a
 * fixed order. First come the required fields. Next, the service id, client, method and service
 * level must belong to the configured lists. Last come rule lookups, from the broadest key (client
 * id) to the most specific (service level, method, major version and client id). Each check writes
 * its verdict into the shared serviceAccessControlReply and sacNotification fields and returns
 * false to stop the chain, or true to pass control on. A chain that runs out without a Y grant
 * ends in denial.
 */
#pragma warning disable 1591
#pragma warning disable 0169

namespace com.priravik.nxgen.sac.v2.service
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;
	using com.priravik.nxgen.@base.v3.util;
	using com.priravik.nxgen.sac.v2.ientities;
	using java.io;
	using java.lang;
	using java.util;
	using com.priravik.nxgen.ngl.v2.ientities;
	using Notification = com.priravik.nxgen.sac.v2.ientities.Notification;


	/**
	  <pre>
	  SAC Utility is a common component offering support for service access control.
	  This component specifically addresses access control based on rules.
	  </pre>
	*/
	public partial class Sac : Base, SacInterface
	{
		/// <summary>
		/// Prefixes the methodName strings passed to the logger, e.g. Sac.validateClientId.
		/// </summary>
		private const global::System.String CLASSNAME = "Sac";
		/// <summary>
		/// Stands in for a missing list property, so the colon search finds nothing and the request
		/// is denied.
		/// </summary>
		private const global::System.String EMPTY = "";

		/// <summary>
		/// Source of every read made through getProperty: the list properties and the rule keys
		/// built from the request.
		/// </summary>
		private Properties sacProp;

		/// <summary>
		/// Receives debug and error entries, each tagged with a Sac log code and the calling
		/// method's name.
		/// </summary>
		private NglInterface sacLogger;

		/// <summary>
		/// Shared reply that the checks write into and that validateClientFromPropertiesFile
		/// returns. This code only updates its severity and notifications; it does not assign the
		/// field itself.
		/// </summary>
		[JavaFlags(0)]
		public ServiceAccessControlReply serviceAccessControlReply;
		/// <summary>
		/// Holds the last array built by createNotification; each verdict replaces it with a new
		/// one-element array and passes that array to the reply.
		/// </summary>
		[JavaFlags(0)]
		public Notification[] sacNotification;

		/// <summary>
		/// Returns serviceAccessControlReply as soon as a check returns false, by which point that
		/// check has already set a grant or a denial. Rule values: N denies, Y grants, S passes on
		/// to the next more specific key, and a missing key or any other value denies.
		/// </summary>
		private ServiceAccessControlReply validateClientFromPropertiesFile(ServiceAccessControlRequest request)
		{
			Sac sacInstance = this;
			string methodName = (new StringBuffer().append(Sac.CLASSNAME).append(".").append("validateClientFromPropertiesFile")).ToString();

			// This must run first, because the later checks call getVersion().getServiceId(),
			// getClientId() and getMethodName() without testing for null.
			if (sacInstance.checkForRequiredValues(request) == false)
			{
				return serviceAccessControlReply;
			}
			if (sacInstance.validateServiceId(request) == false)
			{
				return serviceAccessControlReply;
			}
			if (sacInstance.validateClientId(request) == false)
			{
				return serviceAccessControlReply;
			}
			if (sacInstance.validateMethodId(request) == false)
			{
				return serviceAccessControlReply;
			}
			if (sacInstance.validateServiceLevelId(request) == false)
			{
				return serviceAccessControlReply;
			}
			// From here each check looks up a rule key built from the request, and the keys grow
			// more specific. For client abc, method getX, major 2 and level gold the keys are abc,
			// v2.abc, getX.abc, getX.v2.abc, gold.getX.abc and gold.getX.v2.abc.
			if (sacInstance.checkClientId(request) == false)
			{
				return serviceAccessControlReply;
			}
			if (sacInstance.checkVersionClientId(request) == false)
			{
				return serviceAccessControlReply;
			}
			if (sacInstance.checkMethodIdClientId(request) == false)
			{
				return serviceAccessControlReply;
			}
			if (sacInstance.checkMethodIdVersionClientId(request) == false)
			{
				return serviceAccessControlReply;
			}
			if (sacInstance.checkServiceLevelMethodIdClientId(request) == false)
			{
				return serviceAccessControlReply;
			}
			if (sacInstance.checkServiceLevelMethodIdVersionClientId(request) == false)
			{
				return serviceAccessControlReply;
			}


			// Reached only when every check returned true, so no rule said Y. One example is S at
			// every level. Another is S through getX.v2.abc with no service level, since both
			// service-level checks then pass without a lookup.
			serviceAccessControlReply.setHighestSeverity("ERROR");
			sacNotification = createNotification("2000", "ERROR", "Deny access to client.");
			serviceAccessControlReply.setNotifications(sacNotification);
			sacLogger.error("SAC: Cannot find any access rule for client's request.", "Sac1001", methodName);
			return serviceAccessControlReply;
		}


		/// <summary>
		/// Rejects a request when the request, client id, version, service id or method name is
		/// null, or when the major version is negative; zero passes. Each rejection sets the denial
		/// reply and logs the specific reason at debug level.
		/// </summary>
		private bool checkForRequiredValues(ServiceAccessControlRequest request)
		{
			string methodName = (new StringBuffer().append(Sac.CLASSNAME).append(".").append("checkForRequiredValues")).ToString();
			if (request == null)
			{
				serviceAccessControlReply.setHighestSeverity("ERROR");
				sacNotification = createNotification("2000", "ERROR", "Deny access to client.");
				serviceAccessControlReply.setNotifications(sacNotification);
				sacLogger.debug("SAC: Service access verification request cannot be empty.", "Sac1000", methodName);
				return false;
			}

			if (request.getClientId() == null)
			{
				serviceAccessControlReply.setHighestSeverity("ERROR");
				sacNotification = createNotification("2000", "ERROR", "Deny access to client.");
				serviceAccessControlReply.setNotifications(sacNotification);
				sacLogger.debug("SAC: ClientId in ServiceAccessControlRequest is null", "Sac1000", methodName);
				return false;
			}

			if (request.getVersion() == null)
			{
				serviceAccessControlReply.setHighestSeverity("ERROR");
				sacNotification = createNotification("2000", "ERROR", "Deny access to client.");
				serviceAccessControlReply.setNotifications(sacNotification);
				sacLogger.debug("SAC: Version in ServiceAccessControlRequest is null", "Sac1000", methodName);
				return false;
			}

			// Both getVersion() calls here depend on the version null check just above.
			if (request.getVersion().getServiceId() == null || request.getVersion().getMajor() < 0)
			{
				serviceAccessControlReply.setHighestSeverity("ERROR");
				sacNotification = createNotification("2000", "ERROR", "Deny access to client.");
				serviceAccessControlReply.setNotifications(sacNotification);
				sacLogger.debug("SAC: ServiceId is null or Major version has a value less than zero.", "Sac1000", methodName);
				return false;
			}

			if (request.getMethodName() == null)
			{
				serviceAccessControlReply.setHighestSeverity("ERROR");
				sacNotification = createNotification("2000", "ERROR", "Deny access to client.");
				serviceAccessControlReply.setNotifications(sacNotification);
				sacLogger.debug("SAC: Method name in ServiceAccessControlRequest is null", "Sac1000", methodName);
				return false;
			}
			return true;
		}


		/**
		    Validate request service id and properties file service id.
		*/
		private bool validateServiceId(ServiceAccessControlRequest request)
		{
			Sac sacInstance = this;
			string methodName = (new StringBuffer().append(Sac.CLASSNAME).append(".").append("validateServiceId")).ToString();
			// ServiceName is trimmed before the comparison, so spaces around the property value do
			// not cause a denial; the request's service id is compared as given.
			string serviceName = sacInstance.getProperty("ServiceName");
			if (serviceName != null)
			{
				serviceName = StringImpl.trim(serviceName);
			}
			if (StringImpl.equals(request.getVersion().getServiceId(), serviceName))
			{
				return true;
			}
			serviceAccessControlReply.setHighestSeverity("ERROR");
			sacNotification = createNotification("2000", "ERROR", "Deny access to client.");
			serviceAccessControlReply.setNotifications(sacNotification);
			sacLogger.debug((new StringBuffer().append("SAC: ServiceId: ").append(request.getVersion().getServiceId()).append(" in request does not match Service name: ").append(serviceName).append(" in property file.")).ToString(), "Sac1001", methodName);
			return false;
		}


		/**
		    Validate request Client Id.
		*/
		private bool validateClientId(ServiceAccessControlRequest request)
		{
			Sac sacInstance = this;
			string methodName = (new StringBuffer().append(Sac.CLASSNAME).append(".").append("validateClientId")).ToString();
			// The list is searched for the client id wrapped in colons, so every entry, the first
			// and last included, must be bounded by colons. With ClientList :A:B: and client B,
			// the search for :B: finds index 2 and passes. With A:B it finds nothing and denies.
			// The wrapping also stops A from matching an entry AB.
			string clientList = sacInstance.getProperty("ClientList");
			if (clientList != null)
			{
				clientList = StringImpl.trim(clientList);
			}
			else
			{
				clientList = Sac.EMPTY;
			}
			// A missing ClientList became EMPTY above, so this search returns -1 and every client
			// is denied.
			if (StringImpl.indexOf(clientList, (new StringBuffer().append(":").append(request.getClientId()).append(":")).ToString()) < 0)
			{
				sacLogger.debug("SAC: Invalid Client Id.", "Sac1002", methodName);
				serviceAccessControlReply.setHighestSeverity("ERROR");
				sacNotification = createNotification("2000", "ERROR", "Deny access to client.");
				serviceAccessControlReply.setNotifications(sacNotification);
				return false;
			}
			else
			{
				// A valid id is logged but leaves the reply untouched.
				sacLogger.debug("SAC: Valid Client Id.", "Sac1002", methodName);
				return true;
			}
		}


		/**
		    Validate request Method Id.
		*/
		private bool validateMethodId(ServiceAccessControlRequest request)
		{
			Sac sacInstance = this;
			string methodName = (new StringBuffer().append(Sac.CLASSNAME).append(".").append("validateMethodId")).ToString();
			// Uses the same colon-delimited membership test as validateClientId, here on
			// MethodList and the request's method name; a missing list denies every method.
			string methodList = sacInstance.getProperty("MethodList");
			if (methodList != null)
			{
				methodList = StringImpl.trim(methodList);
			}
			else
			{
				methodList = Sac.EMPTY;
			}
			if (StringImpl.indexOf(methodList, (new StringBuffer().append(":").append(request.getMethodName()).append(":")).ToString()) < 0)
			{
				sacLogger.debug("SAC: Invalid Method.", "Sac1002", methodName);
				serviceAccessControlReply.setHighestSeverity("ERROR");
				sacNotification = createNotification("2000", "ERROR", "Deny access to client.");
				serviceAccessControlReply.setNotifications(sacNotification);
				return false;
			}
			else
			{
				sacLogger.debug("SAC: Valid Method.", "Sac1002", methodName);
				return true;
			}
		}


		/**
		    Validate request service level.
		*/
		private bool validateServiceLevelId(ServiceAccessControlRequest request)
		{
			Sac sacInstance = this;
			string methodName = (new StringBuffer().append(Sac.CLASSNAME).append(".").append("validateServiceLevelId")).ToString();
			// The property name is ServicelevelList with a lower-case l, the same text as
			// SacConstants.SERVICELEVEL_LIST.
			string serviceLevelList = sacInstance.getProperty("ServicelevelList");
			if (serviceLevelList != null)
			{
				serviceLevelList = StringImpl.trim(serviceLevelList);
			}
			else
			{
				serviceLevelList = Sac.EMPTY;
			}
			// Service level is optional: when the request has none, this check passes without
			// reading the list, and both service-level rule checks later skip their lookups as
			// well.
			if (request.getServiceLevel() != null)
			{
				if (StringImpl.indexOf(serviceLevelList, (new StringBuffer().append(":").append(request.getServiceLevel()).append(":")).ToString()) < 0)
				{
					sacLogger.debug("SAC: Invalid service level.", "Sac1002", methodName);
					serviceAccessControlReply.setHighestSeverity("ERROR");
					sacNotification = createNotification("2000", "ERROR", "Deny access to client.");
					serviceAccessControlReply.setNotifications(sacNotification);
					return false;
				}
				else
				{
					sacLogger.debug("SAC: Valid service level.", "Sac1002", methodName);
					return true;
				}
			}

			return true;
		}


		private bool checkClientId(ServiceAccessControlRequest request)
		{
			Sac sacInstance = this;
			string methodName = (new StringBuffer().append(Sac.CLASSNAME).append(".").append("checkClientId")).ToString();
			// The bare client id is the broadest rule key. Properties.getProperty returns null for
			// an absent key; that denies, and is logged as an error rather than at debug level.
			string key = request.getClientId();
			string value = sacInstance.getProperty(key);
			if (value != null)
			{
				value = StringImpl.trim(value);
			}
			else
			{
				serviceAccessControlReply.setHighestSeverity("ERROR");
				sacNotification = createNotification("2000", "ERROR", "Deny access to client.");
				serviceAccessControlReply.setNotifications(sacNotification);
				sacLogger.error((new StringBuffer().append("SAC: Following access rule was not found: ").append(key)).ToString(), "Sac1001", methodName);
				return false;
			}
			sacLogger.debug((new StringBuffer().append("SAC: Validating ").append(request.getClientId())).ToString(), "Sac1000", methodName);
			// The trimmed value decides the outcome: N denies, Y grants, S defers to the more
			// specific keys. Any other text, an empty value included, denies.
			if (StringImpl.equals("N", value))
			{
				serviceAccessControlReply.setHighestSeverity("ERROR");
				sacNotification = createNotification("2000", "ERROR", "Deny access to client.");
				serviceAccessControlReply.setNotifications(sacNotification);
				sacLogger.debug((new StringBuffer().append("SAC: Access rule value is set to N for access rule: ").append(key)).ToString(), "Sac1002", methodName);
				return false;
			}
			else if (StringImpl.equals("Y", value))
			{
				// A grant also returns false, because false means stop the chain; the caller then
				// returns the reply just set to SUCCESS with code 1000.
				serviceAccessControlReply.setHighestSeverity("SUCCESS");
				sacNotification = createNotification("1000", "SUCCESS", "Grant access to client.");
				serviceAccessControlReply.setNotifications(sacNotification);
				sacLogger.debug((new StringBuffer().append("SAC: Access rule value is set to Y for access rule: ").append(key)).ToString(), "Sac1002", methodName);
				return false;
			}
			else if (StringImpl.equals("S", value))
			{
				// S leaves the reply untouched and returns true, so
				// validateClientFromPropertiesFile moves on to the next key.
				sacLogger.debug((new StringBuffer().append("SAC: Access rule value is set to S for access rule: ").append(key)).ToString(), "Sac1002", methodName);
				return true;
			}
			else
			{
				serviceAccessControlReply.setHighestSeverity("ERROR");
				sacNotification = createNotification("2000", "ERROR", "Deny access to client.");
				serviceAccessControlReply.setNotifications(sacNotification);
				sacLogger.debug((new StringBuffer().append("SAC: Cannot resolve access rule value: ").append(value).append(" for access rule: ").append(key)).ToString(), "Sac1001", methodName);
				return false;
			}
		}


		private bool checkVersionClientId(ServiceAccessControlRequest request)
		{
			Sac sacInstance = this;
			string methodName = (new StringBuffer().append(Sac.CLASSNAME).append(".").append("checkVersionClientId")).ToString();
			// Key is VERSION_INITIAL, the major number and the client id, joined with a dot; major
			// 2 and client abc give v2.abc. Only the major number enters the key.
			string key = (new StringBuffer().append(SacConstants.VERSION_INITIAL).append(Integer.toString(request.getVersion().getMajor())).append(".").append(request.getClientId())).ToString();
			string value = sacInstance.getProperty(key);
			if (value != null)
			{
				value = StringImpl.trim(value);
			}
			else
			{
				serviceAccessControlReply.setHighestSeverity("ERROR");
				sacNotification = createNotification("2000", "ERROR", "Deny access to client.");
				serviceAccessControlReply.setNotifications(sacNotification);
				sacLogger.error((new StringBuffer().append("SAC: Following access rule was not found: ").append(key)).ToString(), "Sac1001", methodName);
				return false;
			}
			sacLogger.debug((new StringBuffer().append("SAC: Validating ").append(SacConstants.VERSION_INITIAL).append(Integer.toString(request.getVersion().getMajor())).append(".").append(request.getClientId())).ToString(), "Sac1000", methodName);
			// N, Y and S are handled as in checkClientId, here for the version-specific rule.
			if (StringImpl.equals("N", value))
			{
				serviceAccessControlReply.setHighestSeverity("ERROR");
				sacNotification = createNotification("2000", "ERROR", "Deny access to client.");
				serviceAccessControlReply.setNotifications(sacNotification);
				sacLogger.debug((new StringBuffer().append("SAC: Access rule value is set to N for access rule: ").append(key)).ToString(), "Sac1002", methodName);
				return false;
			}
			else if (StringImpl.equals("Y", value))
			{
				serviceAccessControlReply.setHighestSeverity("SUCCESS");
				sacNotification = createNotification("1000", "SUCCESS", "Grant access to client.");
				serviceAccessControlReply.setNotifications(sacNotification);
				sacLogger.debug((new StringBuffer().append("SAC: Access rule value is set to Y for access rule: ").append(key)).ToString(), "Sac1002", methodName);
				return false;
			}
			else if (StringImpl.equals("S", value))
			{
				sacLogger.debug((new StringBuffer().append("SAC: Access rule value is set to S for access rule: ").append(key)).ToString(), "Sac1002", methodName);
				return true;
			}
			else
			{
				serviceAccessControlReply.setHighestSeverity("ERROR");
				sacNotification = createNotification("2000", "ERROR", "Deny access to client.");
				serviceAccessControlReply.setNotifications(sacNotification);
				sacLogger.debug((new StringBuffer().append("SAC: Cannot resolve access rule value: ").append(value).append(" for access rule: ").append(key)).ToString(), "Sac1001", methodName);
				return false;
			}
		}


		private bool checkMethodIdClientId(ServiceAccessControlRequest request)
		{
			Sac sacInstance = this;
			string methodName = (new StringBuffer().append(Sac.CLASSNAME).append(".").append("checkMethodIdClientId")).ToString();
			// Key is the method name, then the client id, e.g. getX.abc; the version plays no part
			// at this level.
			string key = (new StringBuffer().append(request.getMethodName()).append(".").append(request.getClientId())).ToString();
			string value = sacInstance.getProperty(key);
			if (value != null)
			{
				value = StringImpl.trim(value);
			}
			else
			{
				serviceAccessControlReply.setHighestSeverity("ERROR");
				sacNotification = createNotification("2000", "ERROR", "Deny access to client.");
				serviceAccessControlReply.setNotifications(sacNotification);
				sacLogger.error((new StringBuffer().append("SAC: Following access rule was not found: ").append(key)).ToString(), "Sac1001", methodName);
				return false;
			}
			sacLogger.debug((new StringBuffer().append("SAC: Validating ").append(request.getMethodName()).append(".").append(request.getClientId())).ToString(), "Sac1002", methodName);
			if (StringImpl.equals("N", value))
			{
				serviceAccessControlReply.setHighestSeverity("ERROR");
				sacNotification = createNotification("2000", "ERROR", "Deny access to client.");
				serviceAccessControlReply.setNotifications(sacNotification);
				sacLogger.debug((new StringBuffer().append("SAC: Access rule value is set to N for access rule: ").append(key)).ToString(), "Sac1002", methodName);
				return false;
			}
			else if (StringImpl.equals("Y", value))
			{
				serviceAccessControlReply.setHighestSeverity("SUCCESS");
				sacNotification = createNotification("1000", "SUCCESS", "Grant access to client.");
				serviceAccessControlReply.setNotifications(sacNotification);
				sacLogger.debug((new StringBuffer().append("SAC: Access rule value is set to Y for access rule: ").append(key)).ToString(), "Sac1002", methodName);
				return false;
			}
			else if (StringImpl.equals("S", value))
			{
				sacLogger.debug((new StringBuffer().append("SAC: Access rule value is set to S for access rule: ").append(key)).ToString(), "Sac1002", methodName);
				return true;
			}
			else
			{
				serviceAccessControlReply.setHighestSeverity("ERROR");
				sacNotification = createNotification("2000", "ERROR", "Deny access to client.");
				serviceAccessControlReply.setNotifications(sacNotification);
				sacLogger.debug((new StringBuffer().append("SAC: Cannot resolve access rule value: ").append(value).append(" for access rule: ").append(key)).ToString(), "Sac1001", methodName);
				return false;
			}
		}


		private bool checkMethodIdVersionClientId(ServiceAccessControlRequest request)
		{
			Sac sacInstance = this;
			string methodName = (new StringBuffer().append(Sac.CLASSNAME).append(".").append("checkMethodIdVersionClientId")).ToString();
			// Key combines method, major version and client, e.g. getX.v2.abc. If the request has
			// no service level, an S here leads to denial, because the remaining two checks pass
			// without lookups.
			string key = (new StringBuffer().append(request.getMethodName()).append(".").append(SacConstants.VERSION_INITIAL).append(Integer.toString(request.getVersion().getMajor())).append(".").append(request.getClientId())).ToString();
			string value = sacInstance.getProperty(key);
			if (value != null)
			{
				value = StringImpl.trim(value);
			}
			else
			{
				serviceAccessControlReply.setHighestSeverity("ERROR");
				sacNotification = createNotification("2000", "ERROR", "Deny access to client.");
				serviceAccessControlReply.setNotifications(sacNotification);
				sacLogger.error((new StringBuffer().append("SAC: Following access rule was not found: ").append(key)).ToString(), "Sac1001", methodName);
				return false;
			}
			sacLogger.debug((new StringBuffer().append("SAC: Validating ").append(request.getMethodName()).append(".").append(SacConstants.VERSION_INITIAL).append(Integer.toString(request.getVersion().getMajor())).append(".").append(request.getClientId())).ToString(), "Sac1002", methodName);
			if (StringImpl.equals("N", value))
			{
				serviceAccessControlReply.setHighestSeverity("ERROR");
				sacNotification = createNotification("2000", "ERROR", "Deny access to client.");
				serviceAccessControlReply.setNotifications(sacNotification);
				sacLogger.debug((new StringBuffer().append("SAC: Access rule value is set to N for access rule: ").append(key)).ToString(), "Sac1002", methodName);
				return false;
			}
			else if (StringImpl.equals("Y", value))
			{
				serviceAccessControlReply.setHighestSeverity("SUCCESS");
				sacNotification = createNotification("1000", "SUCCESS", "Grant access to client.");
				serviceAccessControlReply.setNotifications(sacNotification);
				sacLogger.debug((new StringBuffer().append("SAC: Access rule value is set to Y for access rule: ").append(key)).ToString(), "Sac1002", methodName);
				return false;
			}
			else if (StringImpl.equals("S", value))
			{
				sacLogger.debug((new StringBuffer().append("SAC: Access rule value is set to S for access rule: ").append(key)).ToString(), "Sac1002", methodName);
				return true;
			}
			else
			{
				serviceAccessControlReply.setHighestSeverity("ERROR");
				sacNotification = createNotification("2000", "ERROR", "Deny access to client.");
				serviceAccessControlReply.setNotifications(sacNotification);
				sacLogger.debug((new StringBuffer().append("SAC: Cannot resolve access rule value: ").append(value).append(" for access rule: ").append(key)).ToString(), "Sac1001", methodName);
				return false;
			}
		}


		private bool checkServiceLevelMethodIdClientId(ServiceAccessControlRequest request)
		{
			Sac sacInstance = this;
			string methodName = (new StringBuffer().append(Sac.CLASSNAME).append(".").append("checkServiceLevelMethodIdClientId")).ToString();
			// Runs only when the request carries a service level, which validateServiceLevelId has
			// already matched against ServicelevelList. The key is level, method and client, e.g.
			// gold.getX.abc.
			if (request.getServiceLevel() != null)
			{
				string key = (new StringBuffer().append(request.getServiceLevel()).append(".").append(request.getMethodName()).append(".").append(request.getClientId())).ToString();
				string value = sacInstance.getProperty(key);
				if (value != null)
				{
					value = StringImpl.trim(value);
				}
				else
				{
					serviceAccessControlReply.setHighestSeverity("ERROR");
					sacNotification = createNotification("2000", "ERROR", "Deny access to client.");
					serviceAccessControlReply.setNotifications(sacNotification);
					sacLogger.error((new StringBuffer().append("SAC: Following access rule was not found: ").append(key)).ToString(), "Sac1001", methodName);
					return false;
				}
				sacLogger.debug((new StringBuffer().append("SAC: Validating ").append(request.getServiceLevel()).append(".").append(request.getMethodName()).append(".").append(request.getClientId())).ToString(), "Sac1002", methodName);
				if (StringImpl.equals("N", value))
				{
					serviceAccessControlReply.setHighestSeverity("ERROR");
					sacNotification = createNotification("2000", "ERROR", "Deny access to client.");
					serviceAccessControlReply.setNotifications(sacNotification);
					sacLogger.debug((new StringBuffer().append("SAC: Access rule value is set to N for access rule: ").append(key)).ToString(), "Sac1002", methodName);
					return false;
				}
				else if (StringImpl.equals("Y", value))
				{
					serviceAccessControlReply.setHighestSeverity("SUCCESS");
					sacNotification = createNotification("1000", "SUCCESS", "Grant access to client.");
					serviceAccessControlReply.setNotifications(sacNotification);
					sacLogger.debug((new StringBuffer().append("SAC: Access rule value is set to Y for access rule: ").append(key)).ToString(), "Sac1002", methodName);
					return false;
				}
				else if (StringImpl.equals("S", value))
				{
					sacLogger.debug((new StringBuffer().append("SAC: Access rule value is set to S for access rule: ").append(key)).ToString(), "Sac1002", methodName);
					return true;
				}
				else
				{
					serviceAccessControlReply.setHighestSeverity("ERROR");
					sacNotification = createNotification("2000", "ERROR", "Deny access to client.");
					serviceAccessControlReply.setNotifications(sacNotification);
					sacLogger.debug((new StringBuffer().append("SAC: Cannot resolve access rule value: ").append(value).append(" for access rule: ").append(key)).ToString(), "Sac1002", methodName);
					return false;
				}
			}

			return true;
		}


		private bool checkServiceLevelMethodIdVersionClientId(ServiceAccessControlRequest request)
		{
			Sac sacInstance = this;
			string methodName = (new StringBuffer().append(Sac.CLASSNAME).append(".").append("checkServiceLevelMethodIdVersionClientId")).ToString();
			if (request.getServiceLevel() != null)
			{
				// Most specific key: level, method, major version and client, e.g.
				// gold.getX.v2.abc. Unlike the other rule checks, it has no separate S branch.
				string key = (new StringBuffer().append(request.getServiceLevel()).append(".").append(request.getMethodName()).append(".").append(SacConstants.VERSION_INITIAL).append(Integer.toString(request.getVersion().getMajor())).append(".").append(request.getClientId())).ToString();
				string value = sacInstance.getProperty(key);
				if (value != null)
				{
					value = StringImpl.trim(value);
				}
				else
				{
					serviceAccessControlReply.setHighestSeverity("ERROR");
					sacNotification = createNotification("2000", "ERROR", "Deny access to client.");
					serviceAccessControlReply.setNotifications(sacNotification);
					sacLogger.error((new StringBuffer().append("SAC: Following access rule was not found: ").append(key)).ToString(), "Sac1001", methodName);
					return false;
				}
				sacLogger.debug((new StringBuffer().append("SAC: Validating ").append(request.getServiceLevel()).append(".").append(request.getMethodName()).append(".").append(SacConstants.VERSION_INITIAL).append(Integer.toString(request.getVersion().getMajor())).append(".").append(request.getClientId())).ToString(), "Sac1002", methodName);
				if (StringImpl.equals("N", value))
				{
					serviceAccessControlReply.setHighestSeverity("ERROR");
					sacNotification = createNotification("2000", "ERROR", "Deny access to client.");
					serviceAccessControlReply.setNotifications(sacNotification);
					sacLogger.debug((new StringBuffer().append("SAC: Access rule value is set to N for access rule: ").append(key)).ToString(), "Sac1002", methodName);
					return false;
				}
				else if (StringImpl.equals("Y", value))
				{
					serviceAccessControlReply.setHighestSeverity("SUCCESS");
					sacNotification = createNotification("1000", "SUCCESS", "Grant access to client.");
					serviceAccessControlReply.setNotifications(sacNotification);
					sacLogger.debug((new StringBuffer().append("SAC: Access rule value is set to Y for access rule: ").append(key)).ToString(), "Sac1002", methodName);
					return false;
				}
				else
				{
					// Any value other than N or Y, S included, is only logged and returns true.
					// The caller then falls through to the final denial, so at this level S has
					// the same effect as an unknown value.
					sacLogger.debug((new StringBuffer().append("SAC: Cannot resolve access rule value: ").append(value).append(" for access rule: ").append(key)).ToString(), "Sac1001", methodName);
					return true;
				}
			}

			return true;
		}


		private global::System.String getProperty(global::System.String key)
		{
			// Single lookup point for all property reads. A null result for an absent key is
			// treated as a missing rule by the rule checks and as an empty list by the list
			// checks.
			return sacProp.getProperty(key);
		}

		/// <summary>
		/// Wraps one notification, whose source is SacConstants.NOTIFICATION_SOURCE, in a new
		/// one-element array; each call returns a new array holding just this notification.
		/// </summary>
		private static Notification[] createNotification(string code, string severity, string msg)
		{
			Notification note = new Notification();
			note.setSource(SacConstants.NOTIFICATION_SOURCE);
			note.setCode(code);
			note.setSeverity(severity);
			note.setMessage(msg);

			Notification[] aNotification = new Notification[1];
			aNotification[0] = note;
			return aNotification;
		}


		public override global::com.priravik.nxgen.@base.v2.ientities.BaseReply checkDependencies()
		{
			// Reports SUCCESS with code 0000 unconditionally; no dependency, sacProp included, is
			// inspected.
			return base.singleNotificationReply("SUCCESS", "0000", "Checked Dependencies successfully");
		}


		public override object MemberwiseClone()
		{
			// The value from ObjectImpl.clone(this) is discarded. The result is the shallow copy
			// from base.MemberwiseClone, which shares sacProp, sacLogger and the reply object with
			// this instance.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}


		public override global::System.String ToString()
		{
			// Text comes from ObjectImpl.jloToString rather than the .NET default ToString.
			return (ObjectImpl.jloToString(this));
		}
	}
}
