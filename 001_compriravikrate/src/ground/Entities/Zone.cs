using System;
namespace com.priravik.rate.ground.Entities
{
	/// <summary> Entitiy bean for Zone returned from Entity query</summary>
	[Serializable]
	public class Zone
	{
		private System.String originCountryCode;
		private System.String destinationCountryCode;
		private int originPostalLow;
		private int originPostalHigh;
		private int destinationPostalLow;
		private int destinationPostalHigh;
		private int zoneNumber;
		private int surchargeCode;
		private const long serialVersionUID = 1L;
		
		/// <summary> Gets the originCountryCode attribute of the Zone object
		/// 
		/// </summary>
		/// <returns> The originCountryCode value
		/// </returns>
		public virtual System.String getOriginCountryCode()
		{
			return originCountryCode;
		}
		
		/// <summary> Sets the originCountryCode attribute of the Zone object
		/// 
		/// </summary>
		/// <param name="originCountryCode">
		/// The new originCountryCode value
		/// </param>
		public virtual void  setOriginCountryCode(System.String originCountryCode)
		{
			this.originCountryCode = originCountryCode;
		}
		
		/// <summary> Gets the destinationCountryCode attribute of the Zone object
		/// 
		/// </summary>
		/// <returns> The destinationCountryCode value
		/// </returns>
		public virtual System.String getDestinationCountryCode()
		{
			return destinationCountryCode;
		}
		
		/// <summary> Sets the destinationCountryCode attribute of the Zone object
		/// 
		/// </summary>
		/// <param name="destinationCountryCode">
		/// The new destinationCountryCode value
		/// </param>
		public virtual void  setDestinationCountryCode(System.String destinationCountryCode)
		{
			this.destinationCountryCode = destinationCountryCode;
		}
		
		/// <summary> Gets the originPostalLow attribute of the Zone object
		/// 
		/// </summary>
		/// <returns> The originPostalLow value
		/// </returns>
		public virtual int getOriginPostalLow()
		{
			return originPostalLow;
		}
		
		/// <summary> Sets the originPostalLow attribute of the Zone object
		/// 
		/// </summary>
		/// <param name="originPostalLow">
		/// The new originPostalLow value
		/// </param>
		public virtual void  setOriginPostalLow(int originPostalLow)
		{
			this.originPostalLow = originPostalLow;
		}
		
		/// <summary> Gets the originPostalHigh attribute of the Zone object
		/// 
		/// </summary>
		/// <returns> The originPostalHigh value
		/// </returns>
		public virtual int getOriginPostalHigh()
		{
			return originPostalHigh;
		}
		
		/// <summary> Sets the originPostalHigh attribute of the Zone object
		/// 
		/// </summary>
		/// <param name="originPostalHigh">
		/// The new originPostalHigh value
		/// </param>
		public virtual void  setOriginPostalHigh(int originPostalHigh)
		{
			this.originPostalHigh = originPostalHigh;
		}
		
		/// <summary> Gets the destinationPostalLow attribute of the Zone object
		/// 
		/// </summary>
		/// <returns> The destinationPostalLow value
		/// </returns>
		public virtual int getDestinationPostalLow()
		{
			return destinationPostalLow;
		}
		
		/// <summary> Sets the destinationPostalLow attribute of the Zone object
		/// 
		/// </summary>
		/// <param name="destinationPostalLow">
		/// The new destinationPostalLow value
		/// </param>
		public virtual void  setDestinationPostalLow(int destinationPostalLow)
		{
			this.destinationPostalLow = destinationPostalLow;
		}
		
		/// <summary> Gets the destinationPostalHigh attribute of the Zone object
		/// 
		/// </summary>
		/// <returns> The destinationPostalHigh value
		/// </returns>
		public virtual int getDestinationPostalHigh()
		{
			return destinationPostalHigh;
		}
		
		/// <summary> Sets the destinationPostalHigh attribute of the Zone object
		/// 
		/// </summary>
		/// <param name="destinationPostalHigh">
		/// The new destinationPostalHigh value
		/// </param>
		public virtual void  setDestinationPostalHigh(int destinationPostalHigh)
		{
			this.destinationPostalHigh = destinationPostalHigh;
		}
		
		/// <summary> Gets the zoneNumber attribute of the Zone object
		/// 
		/// </summary>
		/// <returns> The zoneNumber value
		/// </returns>
		public virtual int getZoneNumber()
		{
			return zoneNumber;
		}
		
		/// <summary> Sets the zoneNumber attribute of the Zone object
		/// 
		/// </summary>
		/// <param name="zoneNumber">
		/// The new zoneNumber value
		/// </param>
		public virtual void  setZoneNumber(int zoneNumber)
		{
			this.zoneNumber = zoneNumber;
		}
		
		/// <summary> Gets the surchargeCode attribute of the Zone object
		/// 
		/// </summary>
		/// <returns> The surchargeCode value
		/// </returns>
		public virtual int getSurchargeCode()
		{
			return surchargeCode;
		}
		
		/// <summary> Sets the surchargeCode attribute of the Zone object
		/// 
		/// </summary>
		/// <param name="surchargeCode">
		/// The new surchargeCode value
		/// </param>
		public virtual void  setSurchargeCode(int surchargeCode)
		{
			this.surchargeCode = surchargeCode;
		}
		
		/// <summary> No-arg constructor
		/// 
		/// </summary>
		public Zone()
		{
		}
		
		/// <summary> Constructor for copying a Zone
		/// 
		/// </summary>
		/// <param name="value"> Zone to copy
		/// </param>
		public Zone(Zone value)
		{
			setOriginCountryCode(value.getOriginCountryCode());
			setDestinationCountryCode(value.getDestinationCountryCode());
			setOriginPostalLow(value.getOriginPostalLow());
			setOriginPostalHigh(value.getOriginPostalHigh());
			setDestinationPostalLow(value.getDestinationPostalLow());
			setDestinationPostalHigh(value.getDestinationPostalHigh());
			setZoneNumber(value.getZoneNumber());
			setSurchargeCode(value.getSurchargeCode());
		}
		
		/// <summary>
		/// Compares every field, country codes included; two null codes count as equal. Unlike
		/// Object.Equals it takes a Zone, and a null argument throws.
		/// </summary>
		public virtual bool equals(Zone value)
		{
			int retval;
			if (!System.String.Equals(originCountryCode, value.getOriginCountryCode()) || !System.String.Equals(destinationCountryCode, value.getDestinationCountryCode()) || originPostalLow != value.getOriginPostalLow() || originPostalHigh != value.getOriginPostalHigh() || destinationPostalLow != value.getDestinationPostalLow() || destinationPostalHigh != value.getDestinationPostalHigh() || zoneNumber != value.getZoneNumber() || surchargeCode != value.getSurchargeCode())
			{
				retval = 0;
			}
			else
			{
				retval = 1;
			}
			return (retval != 0);
		}
		
		public virtual int getEffectiveZoneNumber(System.String serviceType)
		{
			return getEffectiveZoneNumber(getZoneNumber(), serviceType);
		}
		
		/// <summary>
		/// Moves the zone into a range set by service type so one rate table can hold several
		/// services: FXH adds 900, FXGR 200, FXHR 400. Zone 5 becomes 905, 205 and 405; any other
		/// type, null included, keeps 5.
		/// </summary>
		public static int getEffectiveZoneNumber(int zoneNumber, System.String serviceType)
		{
			// Calling Equals on the literal lets a null serviceType fall through to the unchanged
			// zone and not throw.
			if ("FXH".Equals(serviceType))
				return zoneNumber + 900;
			else if ("FXGR".Equals(serviceType))
				return zoneNumber + 200;
			else if ("FXHR".Equals(serviceType))
				return zoneNumber + 400;
			else
				return zoneNumber;
		}
		
		public override System.String ToString()
		{
			return GetType().FullName;
		}
	}
}
