/*
 * Mutable holder for a decoded manifest: its version, its rules, the client it belongs to, a
 * status string and a flag marking a default manifest. The full constructor rejects missing values
 * and keeps its own copy of the rules array. getRules and setRules copy the array again, so
 * callers cannot change the stored array, though the rule objects inside it are shared. The other
 * setters store what they are given without checks, and ToString renders every field, the rules
 * through IctlConst.appendArray.
 */
using com.ms.vjsharp.lang;
using com.priravik.nxgen.ictl.v1.util;
namespace com.priravik.nxgen.ictl.v1.util
{
	using java.lang;
	using java.util;

	using com.priravik.nxgen.ictl.v1.ientities;
	using com.priravik.nxgen.common.util;

	public sealed class DecodedManifest

	{
		private DecodedManifestVersion version;
		private DecodedManifestRule[] rules;
		private ClientDetail clientDetail;
		private string manifestStatus;
		private bool defaultManifest;

		public DecodedManifest()
		{
			defaultManifest = false;
		}

		/// <summary>
		/// Every argument is checked through Args before any field is assigned, manifestStatus for
		/// content rather than just non-null; defaultManifest is not a parameter and stays false.
		/// </summary>
		public DecodedManifest(DecodedManifestVersion version, DecodedManifestRule[] rules, ClientDetail clientDetail, string manifestStatus)
		{
			defaultManifest = false;
			Args.checkForNull(version, "version", "DecodedManifest");
			Args.checkForNull(rules, "rules", "DecodedManifest");
			Args.checkForNull(clientDetail, "clientDetail", "DecodedManifest");
			Args.checkForContent(manifestStatus, "manifestStatus", "DecodedManifest");
			this.version = version;
			this.rules = new DecodedManifestRule[rules.Length];
			System.arraycopy(rules, 0, this.rules, 0, rules.Length);
			this.clientDetail = clientDetail;
			this.manifestStatus = manifestStatus;
		}

		public DecodedManifestVersion getVersion()
		{
			return version;
		}

		public void setVersion(DecodedManifestVersion new_version)
		{
			version = new_version;
		}

		/// <summary>
		/// rules is null after the no-argument constructor, so this needs setRules or the full
		/// constructor to have run first.
		/// </summary>
		public DecodedManifestRule[] getRules()
		{
			DecodedManifestRule[] rCopy = new DecodedManifestRule[rules.Length];
			System.arraycopy(rules, 0, rCopy, 0, rules.Length);
			return rCopy;
		}

		public void setRules(DecodedManifestRule[] new_rules)
		{
			// A null array is ignored and the previous rules are kept, so rules cannot be reset to
			// null through this setter.
			if ((new_rules!= null))
			{
				this.rules = new DecodedManifestRule[new_rules.Length];
				System.arraycopy(new_rules, 0, this.rules, 0, new_rules.Length);
			}
		}

		public ClientDetail getClientDetail()
		{
			return clientDetail;
		}

		public void setClientDetail(ClientDetail new_clientDetail)
		{
			clientDetail = new_clientDetail;
		}

		public string getManifestStatus()
		{
			return manifestStatus;
		}

		public void setManifestStatus(string new_manifestStatus)
		{
			manifestStatus = new_manifestStatus;
		}

		public bool isDefaultManifest()
		{
			return defaultManifest;
		}

		public void setDefaultManifest(bool new_defaultManifest)
		{
			defaultManifest = new_defaultManifest;
		}

		/// <summary>
		/// Produces for example DecodedManifest{version:..., rules(1)[(0):...], clientDetail:...,
		/// manifestStatus:ok, defaultManifest:false}; the class name is cut after its last dot.
		/// </summary>
		public override string ToString()
		{
			StringBuffer result = new StringBuffer();
			string class_name = ObjectImpl.getClass((object)this).getName();
			int dot_pos = StringImpl.lastIndexOf(class_name, '.');
			result.append( StringImpl.substring(class_name, dot_pos + 1)).append('{');
			result.append("").append( "version").append( ':').append( (object)version);
			IctlConst.appendArray( result, ", ", "rules", rules);
			result.append(", ").append( "clientDetail").append( ':').append( (object)clientDetail);
			result.append(", ").append( "manifestStatus").append( ':').append( manifestStatus);
			result.append(", ").append( "defaultManifest").append( ':').append( defaultManifest);
			result.append('}');
			return result.ToString();
		}

		[com.ms.vjsharp.cor.JavaFlags(4227077)][com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public object MemberwiseClone()
		{
			ObjectImpl.clone((object)this);
			return base.MemberwiseClone();
		}
	}
}
