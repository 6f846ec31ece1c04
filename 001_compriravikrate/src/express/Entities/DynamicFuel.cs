using System;
namespace com.priravik.rate.express.Entities
{
	/// <summary> This class represents the Dynamic fuel file. It has both values used to 
	/// create the unique ids of DynamicFuel, and also the fuel percentage value.
	/// </summary>
	public class DynamicFuel : System.Object
	{
		
		/// <summary> Gets the jet fuel percent. </summary>
		/// <returns> long
		/// </returns>
		public virtual long getJetFuelPercent()
		{
			return jetFuelPercent;
		}
		/// <summary> Sets the jet fuel percent. </summary>
		/// <param name="jetFuelPercent">long
		/// </param>
		public virtual void setJetFuelPercent(long jetFuelPercent)
		{
			this.jetFuelPercent = jetFuelPercent;
		}
		
		/// <summary> Gets the land fuel percent. </summary>
		/// <returns> long
		/// </returns>
		public virtual long getLandFuelPercent()
		{
			return landFuelPercent;
		}
		/// <summary> Sets the land fuel percent. </summary>
		/// <param name="landFuelPercent">long
		/// </param>
		public virtual void setLandFuelPercent(long landFuelPercent)
		{
			this.landFuelPercent = landFuelPercent;
		}
		
		/// <summary> Gets the region type. </summary>
		/// <returns> FuelRegionType
		/// </returns>
		public virtual FuelRegionType getRegionType()
		{
			return regionType;
		}
		/// <summary> Sets the region type. </summary>
		/// <param name="regionType">FuelRegionType
		/// </param>
		public virtual void setRegionType(FuelRegionType regionType)
		{
			this.regionType = regionType;
		}
		
		/// <summary> Gets the freight flavor. </summary>
		/// <returns> FuelFreightFlavor
		/// </returns>
		public virtual FuelFreightFlavor getFreightFlavor()
		{
			return freightFlavor;
		}
		/// <summary> Sets the freight flavor. </summary>
		/// <param name="freightFlavor">FuelFreightFlavor
		/// </param>
		public virtual void setFreightFlavor(FuelFreightFlavor freightFlavor)
		{
			this.freightFlavor = freightFlavor;
		}
		
		/// <summary> Gets the origin country. </summary>
		/// <returns> String
		/// </returns>
		public virtual System.String getOriginCountryCode()
		{
			return originCountryCode;
		}
		/// <summary> Sets the origin country; null is stored as an empty string. </summary>
		/// <param name="country">String
		/// </param>
		public virtual void setOriginCountryCode(System.String country)
		{
			// Storing null as an empty string keeps the unique id from containing the text "null".
			this.originCountryCode = country;
			if (this.originCountryCode == null)
				this.originCountryCode = "";
		}
		
		
		/// <summary> Gets the dllServiceCode. </summary>
		/// <returns> int
		/// </returns>
		public virtual int getDllServiceCode()
		{
			return dllServiceCode;
		}
		/// <summary> Sets the dllServiceCode. </summary>
		/// <param name="dllServiceCode">int
		/// </param>
		public virtual void setDllServiceCode(int dllServiceCode)
		{
			this.dllServiceCode = dllServiceCode;
		}
		
		/// <summary> Returns the unique id of this instantiation. This is used for the
		/// component to tell if two components are the same.  It is used primarily
		/// for the component repository to identify calls for the same class.
		/// 
		/// </summary>
		/// <returns> id of this RatingComponent implementation
		/// </returns>
		public virtual System.String getUniqueId()
		{
			// The parts are joined with no separator, so different combinations can produce the
			// same id. For example, country "CA" with region "X" and "CAX" with no region both
			// yield "CAX". A service code of 0 and a null region or flavor each add nothing.
			return (getOriginCountryCode() + 
				((getRegionType() != null)?getRegionType().ToString():"")+
				((getDllServiceCode() != 0)?java.lang.Integer.toString(getDllServiceCode()):"")+
				((getFreightFlavor() != null)?getFreightFlavor().ToString():""));
		}
		private long jetFuelPercent;
		private long landFuelPercent;
		private FuelRegionType regionType;
		private int dllServiceCode;
		private FuelFreightFlavor freightFlavor;
		private System.String originCountryCode;
		
		
		/// <summary> Default constructor. </summary>
		public DynamicFuel()
		{
			// These defaults mean a new instance contributes only its region and flavor to the
			// unique id. Setting the same values twice has no further effect.
			jetFuelPercent = 0;
			landFuelPercent = 0;
			dllServiceCode = 0;
			originCountryCode = "";
			
			jetFuelPercent = 0;
			landFuelPercent = 0;
			dllServiceCode = 0;
			originCountryCode = "";
		}
	}
}
