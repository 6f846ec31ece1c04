/*
 * Holds the string constants of the access-control component: property names read from the rules
 * file, the Y, N and S rule values, the version prefix for rule keys, log codes, and notification
 * codes and messages. The private constructor prevents instances, so the values are reached only
 * through the class name.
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


	/**
	  Access control properties and log codes.
	*/
	public sealed class SacConstants
	{

		public const global::System.String ERROR = "ERROR";
		public const global::System.String SUCCESS = "SUCCESS";
		public const global::System.String FAILURE = "FAILURE";

		public const global::System.String SAC_PROPERTIES = "sac.propFile";

		/// <summary>
		/// Rule values compared in Sac: Y grants and ends the checking, N denies, and S defers to
		/// the next more specific rule key.
		/// </summary>
		public const global::System.String ALLOW_ACCESS = "Y";
		public const global::System.String DENY_ACCESS = "N";
		public const global::System.String LIMITED_ACCESS = "S";

		public const global::System.String NOTIFICATION_SOURCE = "sac";
		/// <summary>
		/// Prefixed to the major version in rule keys, so major 2 becomes v2.
		/// </summary>
		public const global::System.String VERSION_INITIAL = "v";

		public const global::System.String SERVICENAME = "ServiceName";
		public const global::System.String CLIENT_LIST = "ClientList";
		public const global::System.String METHOD_LIST = "MethodList";
		public const global::System.String SERVICELEVEL_LIST = "ServicelevelList";

		public const global::System.String LOG1000 = "Sac1000";
		public const global::System.String LOG1001 = "Sac1001";
		public const global::System.String LOG1002 = "Sac1002";
		public const global::System.String LOG2000 = "Sac2000";
		public const global::System.String LOG4000 = "Sac4000";

		public const global::System.String CODE1000 = "1000";
		public const global::System.String CODE2000 = "2000";
		public const global::System.String CODE9999 = "9999";

		public const global::System.String SAC1000 = "Grant access to client.";
		public const global::System.String SAC2000 = "Deny access to client.";
		public const global::System.String SAC9999 = "Internal error occurred in the SAC Utility while processing the request.";


		private SacConstants()
		{
		}


		public object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}


		public override global::System.String ToString()
		{
			return (ObjectImpl.jloToString(this));
		}
	}
}
