/*
 * Carries the identity and configuration strings that describe a calling client, plus a nested
 * InitiativeManifest and Localization. Each value is a separate field, read and written through a
 * virtual getter and setter pair. Nothing links the fields to one another or validates them, so
 * any of them can be null or empty. ToString walks every field in declaration order and lets the
 * two nested objects render themselves inside one line of text.
 */
using System;

namespace com.priravik.nxgen.@base.v2.ientities
{
	[Serializable]
	public class ClientDetail
	{
		private const long serialVersionUID = 1L;
		public const string _GENERATION_ = "ClientDetail (1.3) from Base (base 2.6) from DOM-Versions-1-11.xml 1.11.1.1";

		/// <summary>
		/// All seventeen string fields start as null and stay so until their setter runs. No field
		/// is derived from another.
		/// </summary>
		private string accountNumber;
		private string groundShipperNumber;
		private string meterNumber;
		private string masterMeterNumber;
		private string meterInstance;
		private string companyId;
		private string softwareId;
		private string softwareRelease;
		private string clientProductId;
		private string clientProductVersion;
		private string middlewareProductId;
		private string middlewareProductVersion;
		private string integratorId;
		private string region;
		private string autoConfigurationType;
		private string cspCredentialKey;
		private string userCredentialKey;
		/// <summary>
		/// The two object fields are held by reference. Changes made later through the instance
		/// passed to the setter show up here and in ToString.
		/// </summary>
		private InitiativeManifest initiativeManifest;
		private Localization localization;

		public ClientDetail()
		{
		}

		/// <summary>
		/// The output has the shape ClientDetail{accountNumber:..., ..., localization:...}, with ",
		/// " written before every field except the first.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			string gname = this.GetType().FullName;
			int lastIndex = gname.LastIndexOf('.');
			sb.Append(gname.Substring(lastIndex + 1)).Append('{');
			// Appending a null string adds nothing, so an unset field appears as its name and a
			// bare colon, for example accountNumber:. This looks the same as an empty string.
			sb.Append("").Append("accountNumber").Append(':').Append(accountNumber);
			sb.Append(", ").Append("groundShipperNumber").Append(':').Append(groundShipperNumber);
			sb.Append(", ").Append("meterNumber").Append(':').Append(meterNumber);
			sb.Append(", ").Append("masterMeterNumber").Append(':').Append(masterMeterNumber);
			sb.Append(", ").Append("meterInstance").Append(':').Append(meterInstance);
			sb.Append(", ").Append("companyId").Append(':').Append(companyId);
			sb.Append(", ").Append("softwareId").Append(':').Append(softwareId);
			sb.Append(", ").Append("softwareRelease").Append(':').Append(softwareRelease);
			sb.Append(", ").Append("clientProductId").Append(':').Append(clientProductId);
			sb.Append(", ").Append("clientProductVersion").Append(':').Append(clientProductVersion);
			sb.Append(", ").Append("middlewareProductId").Append(':').Append(middlewareProductId);
			sb.Append(", ").Append("middlewareProductVersion").Append(':').Append(middlewareProductVersion);
			sb.Append(", ").Append("integratorId").Append(':').Append(integratorId);
			sb.Append(", ").Append("region").Append(':').Append(region);
			sb.Append(", ").Append("autoConfigurationType").Append(':').Append(autoConfigurationType);
			sb.Append(", ").Append("cspCredentialKey").Append(':').Append(cspCredentialKey);
			sb.Append(", ").Append("userCredentialKey").Append(':').Append(userCredentialKey);
			// A set manifest is written through InitiativeManifest.ToString, for example
			// initiativeManifest:InitiativeManifest{content(1)[(0):A]}. An unset one leaves the
			// value empty.
			sb.Append(", ").Append("initiativeManifest").Append(':').Append(initiativeManifest);
			// A set localization renders as Localization{languageCode:en, localeCode:US}, so the
			// whole text then ends with two closing braces.
			sb.Append(", ").Append("localization").Append(':').Append(localization);
			sb.Append('}');
			return sb.ToString();
		}

		/// <summary>
		/// The accessors below all follow one pattern. Each getter returns the stored field as it
		/// is, and each setter overwrites it with no check, so a value can be replaced or cleared
		/// to null at any time.
		/// </summary>
		public virtual string getAccountNumber()
		{
			return accountNumber;
		}
		public virtual void setAccountNumber(string new_accountNumber)
		{
			accountNumber = new_accountNumber;
		}
		public virtual string getGroundShipperNumber()
		{
			return groundShipperNumber;
		}
		public virtual void setGroundShipperNumber(string new_groundShipperNumber)
		{
			groundShipperNumber = new_groundShipperNumber;
		}
		public virtual string getMeterNumber()
		{
			return meterNumber;
		}
		public virtual void setMeterNumber(string new_meterNumber)
		{
			meterNumber = new_meterNumber;
		}
		public virtual string getMasterMeterNumber()
		{
			return masterMeterNumber;
		}
		public virtual void setMasterMeterNumber(string new_masterMeterNumber)
		{
			masterMeterNumber = new_masterMeterNumber;
		}
		public virtual string getMeterInstance()
		{
			return meterInstance;
		}
		public virtual void setMeterInstance(string new_meterInstance)
		{
			meterInstance = new_meterInstance;
		}
		public virtual string getCompanyId()
		{
			return companyId;
		}
		public virtual void setCompanyId(string new_companyId)
		{
			companyId = new_companyId;
		}
		public virtual string getSoftwareId()
		{
			return softwareId;
		}
		public virtual void setSoftwareId(string new_softwareId)
		{
			softwareId = new_softwareId;
		}
		public virtual string getSoftwareRelease()
		{
			return softwareRelease;
		}
		public virtual void setSoftwareRelease(string new_softwareRelease)
		{
			softwareRelease = new_softwareRelease;
		}
		public virtual string getClientProductId()
		{
			return clientProductId;
		}
		public virtual void setClientProductId(string new_clientProductId)
		{
			clientProductId = new_clientProductId;
		}
		public virtual string getClientProductVersion()
		{
			return clientProductVersion;
		}
		public virtual void setClientProductVersion(string new_clientProductVersion)
		{
			clientProductVersion = new_clientProductVersion;
		}
		public virtual string getMiddlewareProductId()
		{
			return middlewareProductId;
		}
		public virtual void setMiddlewareProductId(string new_middlewareProductId)
		{
			middlewareProductId = new_middlewareProductId;
		}
		public virtual string getMiddlewareProductVersion()
		{
			return middlewareProductVersion;
		}
		public virtual void setMiddlewareProductVersion(string new_middlewareProductVersion)
		{
			middlewareProductVersion = new_middlewareProductVersion;
		}
		public virtual string getIntegratorId()
		{
			return integratorId;
		}
		public virtual void setIntegratorId(string new_integratorId)
		{
			integratorId = new_integratorId;
		}
		/// <summary>
		/// Region is a free string like the others; nothing here checks it against a set of allowed
		/// values.
		/// </summary>
		public virtual string getRegion()
		{
			return region;
		}
		public virtual void setRegion(string new_region)
		{
			region = new_region;
		}
		public virtual string getAutoConfigurationType()
		{
			return autoConfigurationType;
		}
		public virtual void setAutoConfigurationType(string new_autoConfigurationType)
		{
			autoConfigurationType = new_autoConfigurationType;
		}
		public virtual string getCspCredentialKey()
		{
			return cspCredentialKey;
		}
		public virtual void setCspCredentialKey(string new_cspCredentialKey)
		{
			cspCredentialKey = new_cspCredentialKey;
		}
		public virtual string getUserCredentialKey()
		{
			return userCredentialKey;
		}
		public virtual void setUserCredentialKey(string new_userCredentialKey)
		{
			userCredentialKey = new_userCredentialKey;
		}
		/// <summary>
		/// Returns the same manifest instance that was stored, not a copy. Editing its content
		/// array through this reference also changes this object's ToString output.
		/// </summary>
		public virtual InitiativeManifest getInitiativeManifest()
		{
			return initiativeManifest;
		}
		public virtual void setInitiativeManifest(InitiativeManifest new_initiativeManifest)
		{
			initiativeManifest = new_initiativeManifest;
		}
		public virtual Localization getLocalization()
		{
			return localization;
		}
		/// <summary>
		/// Passing null removes the localization. ToString then prints localization: with nothing
		/// after it.
		/// </summary>
		public virtual void setLocalization(Localization new_localization)
		{
			localization = new_localization;
		}
	}
}
