/*
 * Translates requests, replies and their supporting entities between a dghz.v5 type set and an
 * ictl.v1 type set whose classes share names but not namespaces. Each type has a toIctl overload
 * and a fromIctl overload, and composite types call the overloads for their parts. Mapping an
 * InitiativeStatusRequest therefore walks down through ClientDetail, UserDetail,
 * TransactionDetail, VersionId and InitiativeContext; ClientDetail reaches InitiativeManifest and
 * Localization, and TransactionDetail reaches Localization. A null part comes out null in the same
 * place and does not stop the walk. All methods are static and stateless, so no call order is
 * required.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.lang.reflect;
namespace com.priravik.nxgen.dghz.v5.mapping
{
	public class MapDghzIctl
	{
		/// <summary>
		/// Because this is a const, the value is compiled into callers that read it, and they must
		/// be rebuilt to see a change.
		/// </summary>
		public const  string _GENERATION_ = "Dangerous Goods / Haz Mat (dghz 5.1) : Initiative Control (ictl 1.0)";
		
		/// <summary>
		/// Copies the account, meter, software, product, integrator, region and configuration
		/// values one for one, then rebuilds the manifest and localization through their own
		/// overloads. A field added to both ClientDetail types must also be added here and in
		/// fromIctl, or it will not reach the other side.
		/// </summary>
		public static com.priravik.nxgen.ictl.v1.ientities.ClientDetail toIctl(com.priravik.nxgen.dghz.v5.ientities.ClientDetail argument)
		{
			if (argument == null)
				return null;
			com.priravik.nxgen.ictl.v1.ientities.ClientDetail values = new com.priravik.nxgen.ictl.v1.ientities.ClientDetail();
			values.setAccountNumber(argument.getAccountNumber());
			values.setGroundShipperNumber(argument.getGroundShipperNumber());
			values.setMeterNumber(argument.getMeterNumber());
			values.setMasterMeterNumber(argument.getMasterMeterNumber());
			values.setMeterInstance(argument.getMeterInstance());
			values.setCompanyId(argument.getCompanyId());
			values.setSoftwareId(argument.getSoftwareId());
			values.setSoftwareRelease(argument.getSoftwareRelease());
			values.setClientProductId(argument.getClientProductId());
			values.setClientProductVersion(argument.getClientProductVersion());
			values.setMiddlewareProductId(argument.getMiddlewareProductId());
			values.setMiddlewareProductVersion(argument.getMiddlewareProductVersion());
			values.setIntegratorId(argument.getIntegratorId());
			values.setRegion(argument.getRegion());
			values.setAutoConfigurationType(argument.getAutoConfigurationType());
            // The two credential keys are handed over as the getters return them, with no
            // transformation, exactly like the scalar values above.
            values.setCspCredentialKey(argument.getCspCredentialKey());
            values.setUserCredentialKey(argument.getUserCredentialKey());
			// Nested entities are mapped rather than assigned, because the two type sets are
			// distinct classes. Each getter's return type selects the matching toIctl overload.
			values.setInitiativeManifest(MapDghzIctl.toIctl(argument.getInitiativeManifest()));
			values.setLocalization(MapDghzIctl.toIctl(argument.getLocalization()));
			return values;
		}
		public static com.priravik.nxgen.dghz.v5.ientities.ClientDetail fromIctl(com.priravik.nxgen.ictl.v1.ientities.ClientDetail argument)
		{
			// Casting to object makes this a plain reference test, bypassing any equality operator
			// the ictl type may declare. The toIctl direction uses the uncast form.
			if ((object)argument == null)
				return null;
			com.priravik.nxgen.dghz.v5.ientities.ClientDetail values = new com.priravik.nxgen.dghz.v5.ientities.ClientDetail();
			values.setAccountNumber(argument.getAccountNumber());
			values.setGroundShipperNumber(argument.getGroundShipperNumber());
			values.setMeterNumber(argument.getMeterNumber());
			values.setMasterMeterNumber(argument.getMasterMeterNumber());
			values.setMeterInstance(argument.getMeterInstance());
			values.setCompanyId(argument.getCompanyId());
			values.setSoftwareId(argument.getSoftwareId());
			values.setSoftwareRelease(argument.getSoftwareRelease());
			values.setClientProductId(argument.getClientProductId());
			values.setClientProductVersion(argument.getClientProductVersion());
			values.setMiddlewareProductId(argument.getMiddlewareProductId());
			values.setMiddlewareProductVersion(argument.getMiddlewareProductVersion());
			values.setIntegratorId(argument.getIntegratorId());
			values.setRegion(argument.getRegion());
			values.setAutoConfigurationType(argument.getAutoConfigurationType());
            values.setCspCredentialKey(argument.getCspCredentialKey());
            values.setUserCredentialKey(argument.getUserCredentialKey());
			// A null manifest or localization comes back null from its overload, so optional parts
			// stay absent on the dghz side.
			values.setInitiativeManifest(MapDghzIctl.fromIctl(argument.getInitiativeManifest()));
			values.setLocalization(MapDghzIctl.fromIctl(argument.getLocalization()));
			return values;
		}
		
		/// <summary>
		/// Only two scalar values are involved. This context is also the leaf reached from
		/// InitiativeContextStatus and from InitiativeStatusRequest.
		/// </summary>
		public static com.priravik.nxgen.ictl.v1.ientities.InitiativeContext toIctl(com.priravik.nxgen.dghz.v5.ientities.InitiativeContext argument)
		{
			if (argument == null)
				return null;
			com.priravik.nxgen.ictl.v1.ientities.InitiativeContext values = new com.priravik.nxgen.ictl.v1.ientities.InitiativeContext();
			values.setInitiativeId(argument.getInitiativeId());
			values.setDomain(argument.getDomain());
			return values;
		}
		public static com.priravik.nxgen.dghz.v5.ientities.InitiativeContext fromIctl(com.priravik.nxgen.ictl.v1.ientities.InitiativeContext argument)
		{
			if ((object)argument == null)
				return null;
			com.priravik.nxgen.dghz.v5.ientities.InitiativeContext values = new com.priravik.nxgen.dghz.v5.ientities.InitiativeContext();
			values.setInitiativeId(argument.getInitiativeId());
			values.setDomain(argument.getDomain());
			return values;
		}
		
		public static com.priravik.nxgen.ictl.v1.ientities.InitiativeContextStatus toIctl(com.priravik.nxgen.dghz.v5.ientities.InitiativeContextStatus argument)
		{
			if (argument == null)
				return null;
			com.priravik.nxgen.ictl.v1.ientities.InitiativeContextStatus values = new com.priravik.nxgen.ictl.v1.ientities.InitiativeContextStatus();
			// The context is rebuilt through its own overload, while the status type passes across
			// unchanged.
			values.setInitiativeContext(MapDghzIctl.toIctl(argument.getInitiativeContext()));
			values.setInitiativeStatusType(argument.getInitiativeStatusType());
			return values;
		}
		public static com.priravik.nxgen.dghz.v5.ientities.InitiativeContextStatus fromIctl(com.priravik.nxgen.ictl.v1.ientities.InitiativeContextStatus argument)
		{
			if ((object)argument == null)
				return null;
			com.priravik.nxgen.dghz.v5.ientities.InitiativeContextStatus values = new com.priravik.nxgen.dghz.v5.ientities.InitiativeContextStatus();
			values.setInitiativeContext(MapDghzIctl.fromIctl(argument.getInitiativeContext()));
			values.setInitiativeStatusType(argument.getInitiativeStatusType());
			return values;
		}
		
		/// <summary>
		/// The content goes across as the value the getter returns; it is not parsed or checked.
		/// </summary>
		public static com.priravik.nxgen.ictl.v1.ientities.InitiativeManifest toIctl(com.priravik.nxgen.dghz.v5.ientities.InitiativeManifest argument)
		{
			if (argument == null)
				return null;
			com.priravik.nxgen.ictl.v1.ientities.InitiativeManifest values = new com.priravik.nxgen.ictl.v1.ientities.InitiativeManifest();
			values.setContent(argument.getContent());
			return values;
		}
		public static com.priravik.nxgen.dghz.v5.ientities.InitiativeManifest fromIctl(com.priravik.nxgen.ictl.v1.ientities.InitiativeManifest argument)
		{
			if ((object)argument == null)
				return null;
			com.priravik.nxgen.dghz.v5.ientities.InitiativeManifest values = new com.priravik.nxgen.dghz.v5.ientities.InitiativeManifest();
			values.setContent(argument.getContent());
			return values;
		}
		
		public static com.priravik.nxgen.ictl.v1.ientities.InitiativeStatusReply toIctl(com.priravik.nxgen.dghz.v5.ientities.InitiativeStatusReply argument)
		{
			if (argument == null)
				return null;
			com.priravik.nxgen.ictl.v1.ientities.InitiativeStatusReply values = new com.priravik.nxgen.ictl.v1.ientities.InitiativeStatusReply();
			// The highest severity is carried over as stored, not recomputed from the
			// notifications mapped below, so the two agree only if they agreed in the source.
			values.setHighestSeverity(argument.getHighestSeverity());
			// The array overload keeps the count and order of the notifications, and each one is
			// mapped down to its parameters.
			values.setNotifications(MapDghzIctl.toIctl(argument.getNotifications()));
			values.setTransactionDetail(MapDghzIctl.toIctl(argument.getTransactionDetail()));
			values.setVersion(MapDghzIctl.toIctl(argument.getVersion()));
			// This goes through the status overload, which in turn maps the nested context, so a
			// reply can carry a context two levels deep.
			values.setInitiativeContextStatus(MapDghzIctl.toIctl(argument.getInitiativeContextStatus()));
			return values;
		}
		public static com.priravik.nxgen.dghz.v5.ientities.InitiativeStatusReply fromIctl(com.priravik.nxgen.ictl.v1.ientities.InitiativeStatusReply argument)
		{
			if ((object)argument == null)
				return null;
			com.priravik.nxgen.dghz.v5.ientities.InitiativeStatusReply values = new com.priravik.nxgen.dghz.v5.ientities.InitiativeStatusReply();
			values.setHighestSeverity(argument.getHighestSeverity());
			values.setNotifications(MapDghzIctl.fromIctl(argument.getNotifications()));
			values.setTransactionDetail(MapDghzIctl.fromIctl(argument.getTransactionDetail()));
			values.setVersion(MapDghzIctl.fromIctl(argument.getVersion()));
			values.setInitiativeContextStatus(MapDghzIctl.fromIctl(argument.getInitiativeContextStatus()));
			return values;
		}
		
		/// <summary>
		/// Assembles the request from five mapped parts plus one scalar, the application id. Each
		/// part's mapper handles its own null, so a request with no user detail maps with a null
		/// user detail.
		/// </summary>
		public static com.priravik.nxgen.ictl.v1.ientities.InitiativeStatusRequest toIctl(com.priravik.nxgen.dghz.v5.ientities.InitiativeStatusRequest argument)
		{
			if (argument == null)
				return null;
			com.priravik.nxgen.ictl.v1.ientities.InitiativeStatusRequest values = new com.priravik.nxgen.ictl.v1.ientities.InitiativeStatusRequest();
			values.setClientDetail(MapDghzIctl.toIctl(argument.getClientDetail()));
			values.setUserDetail(MapDghzIctl.toIctl(argument.getUserDetail()));
			values.setTransactionDetail(MapDghzIctl.toIctl(argument.getTransactionDetail()));
			values.setVersion(MapDghzIctl.toIctl(argument.getVersion()));
			values.setApplicationId(argument.getApplicationId());
			values.setInitiativeContext(MapDghzIctl.toIctl(argument.getInitiativeContext()));
			return values;
		}
		public static com.priravik.nxgen.dghz.v5.ientities.InitiativeStatusRequest fromIctl(com.priravik.nxgen.ictl.v1.ientities.InitiativeStatusRequest argument)
		{
			if ((object)argument == null)
				return null;
			com.priravik.nxgen.dghz.v5.ientities.InitiativeStatusRequest values = new com.priravik.nxgen.dghz.v5.ientities.InitiativeStatusRequest();
			values.setClientDetail(MapDghzIctl.fromIctl(argument.getClientDetail()));
			values.setUserDetail(MapDghzIctl.fromIctl(argument.getUserDetail()));
			values.setTransactionDetail(MapDghzIctl.fromIctl(argument.getTransactionDetail()));
			values.setVersion(MapDghzIctl.fromIctl(argument.getVersion()));
			values.setApplicationId(argument.getApplicationId());
			// The context comes back through fromIctl like the other four parts, keeping the
			// request's shape on the dghz side.
			values.setInitiativeContext(MapDghzIctl.fromIctl(argument.getInitiativeContext()));
			return values;
		}
		
		/// <summary>
		/// This is the same two-code copy used inside ClientDetail and TransactionDetail, so both
		/// of those pick up any change made here.
		/// </summary>
		public static com.priravik.nxgen.ictl.v1.ientities.Localization toIctl(com.priravik.nxgen.dghz.v5.ientities.Localization argument)
		{
			if (argument == null)
				return null;
			com.priravik.nxgen.ictl.v1.ientities.Localization values = new com.priravik.nxgen.ictl.v1.ientities.Localization();
			values.setLanguageCode(argument.getLanguageCode());
			values.setLocaleCode(argument.getLocaleCode());
			return values;
		}
		public static com.priravik.nxgen.dghz.v5.ientities.Localization fromIctl(com.priravik.nxgen.ictl.v1.ientities.Localization argument)
		{
			if ((object)argument == null)
				return null;
			com.priravik.nxgen.dghz.v5.ientities.Localization values = new com.priravik.nxgen.dghz.v5.ientities.Localization();
			values.setLanguageCode(argument.getLanguageCode());
			values.setLocaleCode(argument.getLocaleCode());
			return values;
		}
		
		/// <summary>
		/// Severity, source, code and both message texts pass through unchanged; only the
		/// parameters need a further mapping call.
		/// </summary>
		public static com.priravik.nxgen.ictl.v1.ientities.Notification toIctl(com.priravik.nxgen.dghz.v5.ientities.Notification argument)
		{
			if (argument == null)
				return null;
			com.priravik.nxgen.ictl.v1.ientities.Notification values = new com.priravik.nxgen.ictl.v1.ientities.Notification();
			values.setSeverity(argument.getSeverity());
			values.setSource(argument.getSource());
			values.setCode(argument.getCode());
			values.setMessage(argument.getMessage());
			values.setLocalizedMessage(argument.getLocalizedMessage());
			// This selects the parameter array overload, so a null parameter list stays null and
			// an empty one stays empty.
			values.setMessageParameters(MapDghzIctl.toIctl(argument.getMessageParameters()));
			return values;
		}
		public static com.priravik.nxgen.dghz.v5.ientities.Notification fromIctl(com.priravik.nxgen.ictl.v1.ientities.Notification argument)
		{
			if ((object)argument == null)
				return null;
			com.priravik.nxgen.dghz.v5.ientities.Notification values = new com.priravik.nxgen.dghz.v5.ientities.Notification();
			values.setSeverity(argument.getSeverity());
			values.setSource(argument.getSource());
			values.setCode(argument.getCode());
			values.setMessage(argument.getMessage());
			values.setLocalizedMessage(argument.getLocalizedMessage());
			values.setMessageParameters(MapDghzIctl.fromIctl(argument.getMessageParameters()));
			return values;
		}
		
		/// <summary>
		/// This is the leaf of the notification tree: id and value are copied directly.
		/// </summary>
		public static com.priravik.nxgen.ictl.v1.ientities.NotificationParameter toIctl(com.priravik.nxgen.dghz.v5.ientities.NotificationParameter argument)
		{
			if (argument == null)
				return null;
			com.priravik.nxgen.ictl.v1.ientities.NotificationParameter values = new com.priravik.nxgen.ictl.v1.ientities.NotificationParameter();
			values.setId(argument.getId());
			values.setValue(argument.getValue());
			return values;
		}
		public static com.priravik.nxgen.dghz.v5.ientities.NotificationParameter fromIctl(com.priravik.nxgen.ictl.v1.ientities.NotificationParameter argument)
		{
			if ((object)argument == null)
				return null;
			com.priravik.nxgen.dghz.v5.ientities.NotificationParameter values = new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter();
			values.setId(argument.getId());
			values.setValue(argument.getValue());
			return values;
		}
		
		/// <summary>
		/// Only localization needs a mapping call. The customer and internal transaction ids,
		/// tracing, source format and environment pass straight through.
		/// </summary>
		public static com.priravik.nxgen.ictl.v1.ientities.TransactionDetail toIctl(com.priravik.nxgen.dghz.v5.ientities.TransactionDetail argument)
		{
			if (argument == null)
				return null;
			com.priravik.nxgen.ictl.v1.ientities.TransactionDetail values = new com.priravik.nxgen.ictl.v1.ientities.TransactionDetail();
			values.setCustomerTransactionId(argument.getCustomerTransactionId());
			values.setLocalization(MapDghzIctl.toIctl(argument.getLocalization()));
			values.setInternalTransactionId(argument.getInternalTransactionId());
			values.setTracing(argument.getTracing());
			values.setSourceFormat(argument.getSourceFormat());
			values.setEnvironment(argument.getEnvironment());
			return values;
		}
		public static com.priravik.nxgen.dghz.v5.ientities.TransactionDetail fromIctl(com.priravik.nxgen.ictl.v1.ientities.TransactionDetail argument)
		{
			if ((object)argument == null)
				return null;
			com.priravik.nxgen.dghz.v5.ientities.TransactionDetail values = new com.priravik.nxgen.dghz.v5.ientities.TransactionDetail();
			values.setCustomerTransactionId(argument.getCustomerTransactionId());
			values.setLocalization(MapDghzIctl.fromIctl(argument.getLocalization()));
			values.setInternalTransactionId(argument.getInternalTransactionId());
			values.setTracing(argument.getTracing());
			values.setSourceFormat(argument.getSourceFormat());
			values.setEnvironment(argument.getEnvironment());
			return values;
		}
		
		/// <summary>
		/// User id, password and unique user id are handed across unchanged in both directions,
		/// with no masking or transformation.
		/// </summary>
		public static com.priravik.nxgen.ictl.v1.ientities.UserDetail toIctl(com.priravik.nxgen.dghz.v5.ientities.UserDetail argument)
		{
			if (argument == null)
				return null;
			com.priravik.nxgen.ictl.v1.ientities.UserDetail values = new com.priravik.nxgen.ictl.v1.ientities.UserDetail();
			values.setUserId(argument.getUserId());
			values.setPassword(argument.getPassword());
            values.setUniqueUserId(argument.getUniqueUserId());
			return values;
		}
		public static com.priravik.nxgen.dghz.v5.ientities.UserDetail fromIctl(com.priravik.nxgen.ictl.v1.ientities.UserDetail argument)
		{
			if ((object)argument == null)
				return null;
			com.priravik.nxgen.dghz.v5.ientities.UserDetail values = new com.priravik.nxgen.dghz.v5.ientities.UserDetail();
			values.setUserId(argument.getUserId());
			values.setPassword(argument.getPassword());
            values.setUniqueUserId(argument.getUniqueUserId());
			return values;
		}
		
		/// <summary>
		/// Every part is copied as is; a VersionId with major 2, intermediate 3 and minor 4 maps to
		/// 2, 3 and 4 with the same service id.
		/// </summary>
		public static com.priravik.nxgen.ictl.v1.ientities.VersionId toIctl(com.priravik.nxgen.dghz.v5.ientities.VersionId argument)
		{
			if (argument == null)
				return null;
			com.priravik.nxgen.ictl.v1.ientities.VersionId values = new com.priravik.nxgen.ictl.v1.ientities.VersionId();
			values.setServiceId(argument.getServiceId());
			values.setMajor(argument.getMajor());
			values.setIntermediate(argument.getIntermediate());
			values.setMinor(argument.getMinor());
			return values;
		}
		public static com.priravik.nxgen.dghz.v5.ientities.VersionId fromIctl(com.priravik.nxgen.ictl.v1.ientities.VersionId argument)
		{
			if ((object)argument == null)
				return null;
			com.priravik.nxgen.dghz.v5.ientities.VersionId values = new com.priravik.nxgen.dghz.v5.ientities.VersionId();
			values.setServiceId(argument.getServiceId());
			values.setMajor(argument.getMajor());
			values.setIntermediate(argument.getIntermediate());
			values.setMinor(argument.getMinor());
			return values;
		}
		
		/// <summary>
		/// Allocates a result of the same length and maps slot by slot. Given three contexts with
		/// the second null, the result has three entries with the second null. An empty input
		/// returns an empty array, and only a null input returns null.
		/// </summary>
		public static com.priravik.nxgen.ictl.v1.ientities.InitiativeContext[] toIctl(com.priravik.nxgen.dghz.v5.ientities.InitiativeContext[] argument)
		{
			if (argument == null)
				return null;
			int size = argument.Length;
			com.priravik.nxgen.ictl.v1.ientities.InitiativeContext[] result = new com.priravik.nxgen.ictl.v1.ientities.InitiativeContext[size];
			for (int i = 0; i < size; i++)
				result[i] = toIctl(argument[i]);
			return result;
		}
		public static com.priravik.nxgen.dghz.v5.ientities.InitiativeContext[] fromIctl(com.priravik.nxgen.ictl.v1.ientities.InitiativeContext[] argument)
		{
			if (argument == null)
				return null;
			int size = argument.Length;
			com.priravik.nxgen.dghz.v5.ientities.InitiativeContext[] result = new com.priravik.nxgen.dghz.v5.ientities.InitiativeContext[size];
			for (int i = 0; i < size; i++)
				result[i] = fromIctl(argument[i]);
			return result;
		}
		
		/// <summary>
		/// This follows the same slot-by-slot rule as the context array. Each element also maps its
		/// nested context through the element overload.
		/// </summary>
		public static com.priravik.nxgen.ictl.v1.ientities.InitiativeContextStatus[] toIctl(com.priravik.nxgen.dghz.v5.ientities.InitiativeContextStatus[] argument)
		{
			if (argument == null)
				return null;
			int size = argument.Length;
			com.priravik.nxgen.ictl.v1.ientities.InitiativeContextStatus[] result = new com.priravik.nxgen.ictl.v1.ientities.InitiativeContextStatus[size];
			for (int i = 0; i < size; i++)
				result[i] = toIctl(argument[i]);
			return result;
		}
		public static com.priravik.nxgen.dghz.v5.ientities.InitiativeContextStatus[] fromIctl(com.priravik.nxgen.ictl.v1.ientities.InitiativeContextStatus[] argument)
		{
			if (argument == null)
				return null;
			int size = argument.Length;
			com.priravik.nxgen.dghz.v5.ientities.InitiativeContextStatus[] result = new com.priravik.nxgen.dghz.v5.ientities.InitiativeContextStatus[size];
			for (int i = 0; i < size; i++)
				result[i] = fromIctl(argument[i]);
			return result;
		}
		
		/// <summary>
		/// Reached from the InitiativeStatusReply mapping; the index positions of the notifications
		/// are kept.
		/// </summary>
		public static com.priravik.nxgen.ictl.v1.ientities.Notification[] toIctl(com.priravik.nxgen.dghz.v5.ientities.Notification[] argument)
		{
			if (argument == null)
				return null;
			int size = argument.Length;
			com.priravik.nxgen.ictl.v1.ientities.Notification[] result = new com.priravik.nxgen.ictl.v1.ientities.Notification[size];
			for (int i = 0; i < size; i++)
				result[i] = toIctl(argument[i]);
			return result;
		}
		public static com.priravik.nxgen.dghz.v5.ientities.Notification[] fromIctl(com.priravik.nxgen.ictl.v1.ientities.Notification[] argument)
		{
			if (argument == null)
				return null;
			int size = argument.Length;
			com.priravik.nxgen.dghz.v5.ientities.Notification[] result = new com.priravik.nxgen.dghz.v5.ientities.Notification[size];
			for (int i = 0; i < size; i++)
				result[i] = fromIctl(argument[i]);
			return result;
		}
		
		/// <summary>
		/// Reached from the Notification mapping for its message parameters; length and order are
		/// kept, and null slots stay null.
		/// </summary>
		public static com.priravik.nxgen.ictl.v1.ientities.NotificationParameter[] toIctl(com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[] argument)
		{
			if (argument == null)
				return null;
			int size = argument.Length;
			com.priravik.nxgen.ictl.v1.ientities.NotificationParameter[] result = new com.priravik.nxgen.ictl.v1.ientities.NotificationParameter[size];
			for (int i = 0; i < size; i++)
				result[i] = toIctl(argument[i]);
			return result;
		}
		public static com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[] fromIctl(com.priravik.nxgen.ictl.v1.ientities.NotificationParameter[] argument)
		{
			if (argument == null)
				return null;
			int size = argument.Length;
			com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[] result = new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[size];
			for (int i = 0; i < size; i++)
				result[i] = fromIctl(argument[i]);
			return result;
		}

		/// <summary>
		/// The constructor has no body because every mapping method is static and instances hold no
		/// state.
		/// </summary>
		public MapDghzIctl()
		{ // ctor
		} // ctor
		
	// The following methods have been added to match the common method semantics of .NET classes
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			// Passes this instance to the runtime helper, then base.MemberwiseClone reaches the
			// inherited object method, which this public member hides, and returns a shallow field
			// copy.
			ObjectImpl.clone(this);
            return base.MemberwiseClone();
			
		}
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			// The text comes from the runtime helper rather than from object.ToString.
			return ObjectImpl.jloToString(this);
		}
	}
}
