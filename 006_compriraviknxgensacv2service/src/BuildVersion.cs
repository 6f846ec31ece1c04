/*
 * Reports the build identity of the access-control component as one string. getBuildVersion joins
 * productVersion and buildDate with a comma and a space, for example sac0200 followed by the build
 * date.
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


	public class BuildVersion
	{
		private const global::System.String buildDate = "08/17/2009 15:40:06";
		private const global::System.String productVersion = "sac0200";

		public static global::System.String getBuildVersion()
		{
			// Both parts are compile-time constants, so every call returns the same text,
			// assembled with a StringBuffer.
			return new global::java.lang.StringBuffer().append(BuildVersion.productVersion).append(", ").append(BuildVersion.buildDate).ToString();
		}


		public virtual object MemberwiseClone()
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
