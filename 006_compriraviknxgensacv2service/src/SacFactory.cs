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


	/**
	<pre>
	   SAC Utility is a common component offering support for service access control.
	   This component specifically addresses access control based on rules.
	</pre>

	  @design
	   Factory is not a singleton. Sac instances are cached by service id and properties file.
	*/
	public sealed class SacFactory
	{
		/// <summary>
		/// Shared by all callers. It holds one Sac per service id and properties file until it is
		/// cleared or the entry is removed.
		/// </summary>
		[JavaFlags(8)]
		public static Hashtable accessControls = new Hashtable();
		public static Sac createSac(global::System.String propertyFile, global::System.String serviceId)
		{
			// Empty strings are rejected with IllegalArgumentException.
			if (StringImpl.equals("", propertyFile))
			{
				throw new IllegalArgumentException("null param: propertyFile");
			}
			if (StringImpl.equals("", serviceId))
			{
				throw new IllegalArgumentException("null param: serviceId");
			}
			string key = getKey(propertyFile, serviceId);
			// A cached Sac is returned as it is. A new one is built and stored only when the key
			// is absent.
			Sac sac = (Sac)accessControls.get(key);
			if (sac == null)
			{
				sac = new Sac(propertyFile, serviceId);
				accessControls.put(key, sac);
			}
			return sac;
		}


		/**
		    @pre accessControls != null
		    @post accessControls.isEmpty()
		*/
		public static void clearCache()
		{
			accessControls.clear();
			return;
		}


		public static void removeEntry(string propertyFile, string serviceId)
		{
			// Empty arguments are ignored silently, whereas createSac throws for them.
			if (StringImpl.equals("", propertyFile) || StringImpl.equals("", serviceId))
			{
				return;
			}
			accessControls.remove(getKey(propertyFile, serviceId));
		}


		private static string getKey(string propertyFile, string serviceId)
		{
			// Service id "svcA" and file "sac.properties" give the key "svcA:sac.properties".
			StringBuffer sb = new StringBuffer(serviceId).append(":").append(propertyFile);
			return sb.ToString();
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
