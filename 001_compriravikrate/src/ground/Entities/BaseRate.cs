/*
 * Serializable rate-table row keyed by table code, origin and destination country, zone number and
 * integer weight, carrying a double base rate and two date strings. The copy constructor moves all
 * eight fields through the getters and setters. equals compares them in the same order and stops
 * at the first difference.
 */
using System;
using java.io;

namespace com.priravik.rate.ground.Entities
{
	public class BaseRate: Serializable
	{
		private const long serialVersionUID = 1L;
		private String ratingTableCode;
		private String originCountryCode;
		private String destinationCountryCode;
		private int zoneNum;
		private int weight;
		private double baseRate;
		private String effectiveDate;
		private String endDate;

		public virtual String getRatingTableCode()
		{
			return ratingTableCode;
		}

		public virtual void setRatingTableCode(String _ratingTableCode)
		{
			ratingTableCode = _ratingTableCode;
		}

		public virtual String getOriginCountryCode()
		{
			return originCountryCode;
		}

		public virtual void setOriginCountryCode(String _originCountryCode)
		{
			originCountryCode = _originCountryCode;
		}

		public virtual String getDestinationCountryCode()
		{
			return destinationCountryCode;
		}

		public virtual void setDestinationCountryCode(String _destinationCountryCode)
		{
			destinationCountryCode = _destinationCountryCode;
		}

		public virtual int getZoneNum()
		{
			return zoneNum;
		}

		public virtual void setZoneNum(int _zoneNum)
		{
			zoneNum = _zoneNum;
		}

		public virtual int getWeight()
		{
			return weight;
		}

		public virtual void setWeight(int _weight)
		{
			weight = _weight;
		}

		public virtual double getBaseRate()
		{
			return baseRate;
		}

		public virtual void setBaseRate(double _baseRate)
		{
			baseRate = _baseRate;
		}

		public virtual String getEffectiveDate()
		{
			return effectiveDate;
		}

		public virtual void setEffectiveDate(String _effectiveDate)
		{
			effectiveDate = _effectiveDate;
		}

		public virtual String getEndDate()
		{
			return endDate;
		}

		public virtual void setEndDate(String _endDate)
		{
			endDate = _endDate;
		}

		public BaseRate()
		{
		}

		public BaseRate(BaseRate value)
		{
			setRatingTableCode(value.getRatingTableCode());
			setOriginCountryCode(value.getOriginCountryCode());
			setDestinationCountryCode(value.getDestinationCountryCode());
			setZoneNum(value.getZoneNum());
			setWeight(value.getWeight());
			setBaseRate(value.getBaseRate());
			setEffectiveDate(value.getEffectiveDate());
			setEndDate(value.getEndDate());
		}

		/// <summary>
		/// This lower-case overload does not override Object.Equals, so hash-based collections and
		/// Equals callers ignore it. A null string field on this object throws, a null on the
		/// argument side gives false, and a null argument throws.
		/// </summary>
		public virtual bool equals(BaseRate value)
		{
			if (!(getRatingTableCode()).Equals(value.getRatingTableCode()))
				return false;

			if (!(getOriginCountryCode()).Equals(value.getOriginCountryCode()))
				return false;

			if (!(getDestinationCountryCode()).Equals(value.getDestinationCountryCode()))
				return false;

			if (getZoneNum() != value.getZoneNum())
				return false;

			if (getWeight() != value.getWeight())
				return false;

			// Rates are compared exactly, so a stored 0.1 + 0.2 does not equal 0.3 here.
			if (getBaseRate() != value.getBaseRate())
				return false;

			// Dates are compared as strings with ordinal Equals, so one date written in two
			// formats counts as different.
			if (!(getEffectiveDate()).Equals(value.getEffectiveDate()))
				return false;

			if (!(getEndDate()).Equals(value.getEndDate()))
				return false;

			return true;
		}
	}
}
