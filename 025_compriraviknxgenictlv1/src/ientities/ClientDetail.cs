/*
 * Holds the client side of a request: identifying strings, two credential keys, an initiative
 * manifest and a localization, each behind a get/set pair. ToString renders every field in
 * declaration order for logs. It replaces a non-null credential key with eight asterisks, so key
 * text does not appear in that output. The manifest and localization print through their own
 * ToString. MemberwiseClone gives a shallow copy, so a clone shares its manifest and localization
 * objects with the original.
 */
using System;
using System.Text;
	
namespace com.priravik.nxgen.ictl.v1.ientities
{
	
	
	[Serializable]
	public class ClientDetail : System.Object
	{
		
		
		private const long serialVersionUID = 1L;
		
		
		/// <summary>
		/// Every field starts null; nothing in this class requires any of them to be set before
		/// another method is called.
		/// </summary>
		private System.String accountNumber;
		private System.String groundShipperNumber;
		private System.String meterNumber;
		private System.String masterMeterNumber;
		private System.String meterInstance;
		private System.String companyId;
		private System.String softwareId;
		private System.String softwareRelease;
		private System.String clientProductId;
		private System.String clientProductVersion;
		private System.String middlewareProductId;
		private System.String middlewareProductVersion;
		private System.String integratorId;
		private System.String region;
		private System.String autoConfigurationType;
		/// <summary>
		/// The two credential keys are returned in clear by their getters; only ToString masks
		/// them.
		/// </summary>
		private System.String cspCredentialKey;
		private System.String userCredentialKey;
		/// <summary>
		/// Held by reference, so changes made through this manifest object are also seen by every
		/// clone that shares it.
		/// </summary>
		private InitiativeManifest initiativeManifest;
		private Localization localization;
		
		public ClientDetail()
		{
		}
		
		/// <summary>{@inheritDoc}</summary>
		public override System.String ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			System.String fullClassName = this.GetType().FullName;
			int packageEndPos = fullClassName.LastIndexOf('.');
			// Trims the namespace, so the output starts with ClientDetail{ ; with no dot in the
			// name the whole name would be kept.
			sb.Append((fullClassName.Substring(packageEndPos + 1))).Append('{');
			
			// append attributes...
			sb.Append("").Append("accountNumber"+ ':').Append((accountNumber));
			// Fields come out in declaration order after a comma and space; a null field appends
			// nothing, e.g. groundShipperNumber: with no value.
			sb.Append(", " + "groundShipperNumber" + ':').Append((groundShipperNumber));
			sb.Append(", " + "meterNumber" + ':').Append((meterNumber));
			sb.Append(", " + "masterMeterNumber" + ':').Append((masterMeterNumber));
			sb.Append(", " + "meterInstance" + ':').Append((meterInstance));
			sb.Append(", " + "companyId" + ':').Append((companyId));
			sb.Append(", " + "softwareId" + ':').Append((softwareId));
			sb.Append(", " + "softwareRelease" + ':').Append((softwareRelease));
			sb.Append(", " + "clientProductId" + ':').Append((clientProductId));
			sb.Append(", " + "clientProductVersion" + ':').Append((clientProductVersion));
			sb.Append(", " + "middlewareProductId" + ':').Append((middlewareProductId));
			sb.Append(", " + "middlewareProductVersion" + ':').Append((middlewareProductVersion));
			sb.Append(", " + "integratorId" + ':').Append((integratorId));
			sb.Append(", " + "region" + ':').Append((region));
			sb.Append(", " + "autoConfigurationType" + ':').Append((autoConfigurationType));
			// A null key leaves cspCredentialKey: empty, while any other value prints as ********
			// whatever its length, so neither the text nor the length of the key shows.
			sb.Append(", " + "cspCredentialKey" + ':').Append((cspCredentialKey == null ? null : "********"));
			// Same masking rule as cspCredentialKey, applied to the user key.
			sb.Append(", " + "userCredentialKey" + ':').Append((userCredentialKey == null ? null : "********"));
			// Append(object) calls the manifest's own ToString, e.g.
			// initiativeManifest:InitiativeManifest{content(1)[(0):A.B]}; a null manifest appends
			// nothing.
			sb.Append(", " + "initiativeManifest" + ':').Append((initiativeManifest));
			sb.Append(", " + "localization" + ':').Append((localization));
			sb.Append('}');
			return sb.ToString();
		}
		
		public virtual System.String getAccountNumber()
		{
			return accountNumber;
		}
		
		/// <summary>
		/// Each setter in this class replaces its field with the given value, null included, with
		/// no checks.
		/// </summary>
		public virtual void setAccountNumber(System.String new_accountNumber) 
		{
			accountNumber = new_accountNumber; 
		}
		
		public virtual System.String getGroundShipperNumber()
		{
			return groundShipperNumber;
		}
		
		public virtual void setGroundShipperNumber(System.String new_groundShipperNumber) 
		{
			groundShipperNumber = new_groundShipperNumber; 
		}
		
		public virtual System.String getMeterNumber()
		{
			return meterNumber;
		}
		
		public virtual void setMeterNumber(System.String new_meterNumber) 
		{
			meterNumber = new_meterNumber; 
		}
		
		public virtual System.String getMasterMeterNumber()
		{
			return masterMeterNumber;
		}
		
		public virtual void setMasterMeterNumber(System.String new_masterMeterNumber) 
		{
			masterMeterNumber = new_masterMeterNumber; 
		}
		
		public virtual System.String getMeterInstance()
		{
			return meterInstance;
		}
		
		public virtual void setMeterInstance(System.String new_meterInstance) 
		{
			meterInstance = new_meterInstance; 
		}
		
		public virtual System.String getCompanyId()
		{
			return companyId;
		}
		
		public virtual void setCompanyId(System.String new_companyId) 
		{
			companyId = new_companyId; 
		}
		
		public virtual System.String getSoftwareId()
		{
			return softwareId;
		}
		
		public virtual void setSoftwareId(System.String new_softwareId) 
		{
			softwareId = new_softwareId; 
		}
		
		public virtual System.String getSoftwareRelease()
		{
			return softwareRelease;
		}
		
		public virtual void setSoftwareRelease(System.String new_softwareRelease) 
		{
			softwareRelease = new_softwareRelease; 
		}
		
		public virtual System.String getClientProductId()
		{
			return clientProductId;
		}
		
		public virtual void setClientProductId(System.String new_clientProductId) 
		{
			clientProductId = new_clientProductId; 
		}
		
		public virtual System.String getClientProductVersion()
		{
			return clientProductVersion;
		}
		
		public virtual void setClientProductVersion(System.String new_clientProductVersion) 
		{
			clientProductVersion = new_clientProductVersion; 
		}
		
		public virtual System.String getMiddlewareProductId()
		{
			return middlewareProductId;
		}
		
		public virtual void setMiddlewareProductId(System.String new_middlewareProductId) 
		{
			middlewareProductId = new_middlewareProductId; 
		}
		
		public virtual System.String getMiddlewareProductVersion()
		{
			return middlewareProductVersion;
		}
		
		public virtual void setMiddlewareProductVersion(System.String new_middlewareProductVersion) 
		{
			middlewareProductVersion = new_middlewareProductVersion; 
		}
		
		public virtual System.String getIntegratorId()
		{
			return integratorId;
		}
		
		public virtual void setIntegratorId(System.String new_integratorId) 
		{
			integratorId = new_integratorId; 
		}
		
		public virtual System.String getRegion()
		{
			return region;
		}
		
		public virtual void setRegion(System.String new_region) 
		{
			region = new_region; 
		}
		
		public virtual System.String getAutoConfigurationType()
		{
			return autoConfigurationType;
		}
		
		public virtual void setAutoConfigurationType(System.String new_autoConfigurationType) 
		{
			autoConfigurationType = new_autoConfigurationType; 
		}
		
		public virtual System.String getCspCredentialKey()
		{
			return cspCredentialKey;
		}
		
		/// <summary>
		/// Stored as given; masking happens only when the object is printed.
		/// </summary>
		public virtual void setCspCredentialKey(System.String new_cspCredentialKey) 
		{
			cspCredentialKey = new_cspCredentialKey; 
		}
		
		public virtual System.String getUserCredentialKey()
		{
			return userCredentialKey;
		}
		
		public virtual void setUserCredentialKey(System.String new_userCredentialKey) 
		{
			userCredentialKey = new_userCredentialKey; 
		}
		
		public virtual InitiativeManifest getInitiativeManifest()
		{
			return initiativeManifest;
		}
		
		public virtual void  setInitiativeManifest(InitiativeManifest new_initiativeManifest)
		{
			initiativeManifest = new_initiativeManifest;
		}
		
		public virtual Localization getLocalization()
		{
			return localization;
		}
		
		public virtual void  setLocalization(Localization new_localization)
		{
			localization = new_localization;
		}
		
		
		/// <summary>
		/// Returns object, so callers cast back to ClientDetail. Reference fields such as
		/// initiativeManifest and localization are shared with the original. Strings are immutable,
		/// so sharing them acts as a copy.
		/// </summary>
		public virtual object MemberwiseClone()
		{
			// The cast succeeds because base.MemberwiseClone returns an object of this instance's
			// runtime type, which is ClientDetail or a subclass.
			ClientDetail theClone = (ClientDetail) base.MemberwiseClone(); // done this way so that it can be left to base class and not have error to handle here
			return theClone;
		}
	}
}
