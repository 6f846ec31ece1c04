/*
 * Manifest rule that carries one boolean, whether the manifest is a default one, under the
 * DEFAULT_MANIFEST_PREFIX passed to the ManifestRule base. toRuleString writes it as the prefix
 * text followed by true or false. The static factory and the Boolean constructor both end in the
 * bool constructor.
 */
using System;
using com.ms.vjsharp.lang;
using com.priravik.nxgen.ictl.v1.util;
namespace com.priravik.nxgen.ictl.v1.util
{
	using java.lang;

	[com.ms.vjsharp.cor.JavaFlags(32)]
	public class DefaultManifestType : ManifestRule
	{
		private readonly bool defaultManifest;

		/// <summary>
		/// Builds a new instance on every call; nothing is cached.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(8)]
		public static DefaultManifestType getDefaultManifestType(bool b)
		{
			return new DefaultManifestType(b);
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public DefaultManifestType(bool b) : base(ManifestRulePrefixType.DEFAULT_MANIFEST_PREFIX)
		{
			defaultManifest = b;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public DefaultManifestType(Boolean b) : this(b.booleanValue())
		{
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual bool getDefaultManifest()
		{
			return defaultManifest;
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public override string toRuleString()
		{
			StringBuffer ruleSB = new StringBuffer();
			// For true this yields the prefix string followed directly by true, with no separator
			// between them.
			ruleSB.append(prefix.stringValue()).append(StringImpl.valueOf(defaultManifest));
			return ruleSB.ToString();
		}

		public override string ToString()
		{
			StringBuffer result = new StringBuffer();
			string class_name = ObjectImpl.getClass((object)this).getName();
			int dot_pos = StringImpl.lastIndexOf(class_name, '.');
			result.append( StringImpl.substring(class_name, dot_pos + 1)).append('{');
			result.append("").append( "prefix").append( ':').append( prefix.stringValue());
			result.append(", ").append( "defaultManifest").append( ':').append( defaultManifest);
			result.append('}');
			return result.ToString();
		}
	}
}
