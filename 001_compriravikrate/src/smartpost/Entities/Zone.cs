/*
 * Describes one zone-table row: an origin and a destination country, an integer postal range at
 * each end, and the zone number that the pair maps to. The copy constructor and equals(Zone) both
 * go through the getters, so any override of them changes what gets copied or compared.
 */
using System;
using vjslib = com.ms.vjsharp;
using com.priravik.rate.logging;
using com.priravik.rate.util;

namespace com.priravik.rate.smartpost.Entities
{
	/// <summary>
	/// Represents a destination and origin zone for a zone table
	/// </summary>
	[Serializable]
	public class Zone : java.io.Serializable
	{
		public virtual string getOriginCountryCode()
		{
			return originCountryCode;
		}
		public virtual void setOriginCountryCode(string originCountryCode)
		{
			this.originCountryCode = originCountryCode;
		}
		public virtual string getDestinationCountryCode()
		{
			return destinationCountryCode;
		}
		public virtual void setDestinationCountryCode(string destinationCountryCode)
		{
			this.destinationCountryCode = destinationCountryCode;
		}
		public virtual int getOriginPostalLow()
		{
			return originPostalLow;
		}
		public virtual void setOriginPostalLow(int originPostalLow)
		{
			this.originPostalLow = originPostalLow;
		}
		public virtual int getOriginPostalHigh()
		{
			return originPostalHigh;
		}
		public virtual void setOriginPostalHigh(int originPostalHigh)
		{
			this.originPostalHigh = originPostalHigh;
		}
		public virtual int getDestinationPostalLow()
		{
			return destinationPostalLow;
		}
		public virtual void setDestinationPostalLow(int destinationPostalLow)
		{
			this.destinationPostalLow = destinationPostalLow;
		}
		public virtual int getDestinationPostalHigh()
		{
			return destinationPostalHigh;
		}
		public virtual void setDestinationPostalHigh(int destinationPostalHigh)
		{
			this.destinationPostalHigh = destinationPostalHigh;
		}
		public virtual int getZoneNumber()
		{
			return zoneNumber;
		}
		public virtual void setZoneNumber(int zoneNumber)
		{
			this.zoneNumber = zoneNumber;
		}




		/// <summary>
		/// Postal bounds are held as ints, so any leading zeros of a postal code are not kept.
		/// </summary>
		private string originCountryCode;
		private string destinationCountryCode;
		private int originPostalLow;
		private int originPostalHigh;
		private int destinationPostalLow;
		private int destinationPostalHigh;
		private int zoneNumber;
		private const long serialVersionUID = 1L;

		

		public Zone() { }

		/// <summary>
		/// Copies all seven fields; a null argument throws NullReferenceException on the first
		/// getter call.
		/// </summary>
		public Zone(Zone value)
		{
			setOriginCountryCode(value.getOriginCountryCode());
			setDestinationCountryCode(value.getDestinationCountryCode());
			setOriginPostalLow(value.getOriginPostalLow());
			setOriginPostalHigh(value.getOriginPostalHigh());
			setDestinationPostalLow(value.getDestinationPostalLow());
			setDestinationPostalHigh(value.getDestinationPostalHigh());
			setZoneNumber(value.getZoneNumber());

		}

		/// <summary>
		/// This overloads rather than overrides Equals(object), so collections and object-typed
		/// comparisons do not use it. It compares all seven fields, with country codes compared
		/// case-sensitively, and a null argument throws.
		/// </summary>
		public virtual bool equals(Zone value)
		{
			if (
				!vjslib.lang.StringImpl.equals(originCountryCode, value.getOriginCountryCode()) ||
				!vjslib.lang.StringImpl.equals(destinationCountryCode, value.getDestinationCountryCode()) ||
				originPostalLow != value.getOriginPostalLow() ||
				originPostalHigh != value.getOriginPostalHigh() ||
				destinationPostalLow != value.getDestinationPostalLow() ||
				destinationPostalHigh != value.getDestinationPostalHigh() ||
				zoneNumber != value.getZoneNumber()
				)
				return false;
			else
				return true;
		}

	}
}
