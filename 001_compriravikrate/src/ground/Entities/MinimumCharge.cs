/*
 * Holds one minimum-charge row as a serializable bean with a getter and setter per field, plus a
 * copy constructor and a field-by-field equals. GroundDiscounter passes minRate, offsetPercent and
 * offsetAmount to action.calculate, and uses zoneWeightZone, zoneWeightWeight and freezeDate to
 * swap minRate for a base rate. The setters store values as given, with no range or null checks.
 */
namespace com.priravik.rate.ground.Entities {
	using System;
	using com.ms.vjsharp.cor;
	using java.io;
	using java.lang;

	[JavaInterfaces("1;java/io/Serializable;")]
	public class MinimumCharge : Serializable
	{
		private global::System.String accountNumber;
		private global::System.String unitOfMeasure;
		private global::System.Int32 zoneNum;
		private global::System.String countryCode;
		private global::System.Int32 serviceCode;
		private global::System.Int32 minPkgWeight;
		private global::System.Double minRate;
		private global::System.Double offsetAmount;
		private global::System.Double offsetPercent;
		/// <summary>
		/// Turns minRate, offsetPercent and offsetAmount into the final charge in
		/// GroundDiscounter.getMinimumPackageCharge.
		/// </summary>
		private MinimumChargeAction action;
		/// <summary>
		/// When above 0, with zoneWeightZone at 0 or more, GroundDiscounter looks up the base rate
		/// for this weight and zone and uses it in place of minRate; 0 or less leaves minRate in
		/// force.
		/// </summary>
		private global::System.Double zoneWeightWeight;
		private global::System.Int32 zoneWeightZone;
		/// <summary>
		/// Selects the rate date span, and so the rate table, for the zone-weight lookup; null or
		/// fewer than 10 characters makes GroundDiscounter use the ship date instead.
		/// </summary>
		private global::System.String freezeDate;
		private const long serialVersionUID = 1;

		public virtual global::System.String getAccountNumber()
		{
			return accountNumber;
		}

		public virtual void setAccountNumber(global::System.String _accountNumber)
		{
			accountNumber = _accountNumber;
		}

		public virtual global::System.String getUnitOfMeasure()
		{
			return unitOfMeasure;
		}

		public virtual void setUnitOfMeasure(global::System.String _unitOfMeasure)
		{
			unitOfMeasure = _unitOfMeasure;
		}

		public virtual global::System.Int32 getZoneNum()
		{
			return zoneNum;
		}

		public virtual void setZoneNum(global::System.Int32 _zoneNum)
		{
			zoneNum = _zoneNum;
		}

		public virtual global::System.String getCountryCode()
		{
			return countryCode;
		}

		public virtual void setCountryCode(global::System.String _countryCode)
		{
			countryCode = _countryCode;
		}

		public virtual global::System.Int32 getServiceCode()
		{
			return serviceCode;
		}

		public virtual void setServiceCode(global::System.Int32 _serviceCode)
		{
			serviceCode = _serviceCode;
		}

		public virtual global::System.Int32 getMinPkgWeight()
		{
			return minPkgWeight;
		}

		public virtual void setMinPkgWeight(global::System.Int32 _minPkgWeight)
		{
			minPkgWeight = _minPkgWeight;
		}

		public virtual global::System.Double getMinRate()
		{
			return minRate;
		}

		public virtual void setMinRate(global::System.Double _minRate)
		{
			minRate = _minRate;
		}

		public virtual global::System.Double getOffsetAmount()
		{
			return offsetAmount;
		}

		public virtual void setOffsetAmount(global::System.Double offsetAmount)
		{
			this.offsetAmount = offsetAmount;
		}

		public virtual global::System.Double getOffsetPercent()
		{
			return offsetPercent;
		}

		public virtual void setOffsetPercent(global::System.Double offsetPercent)
		{
			this.offsetPercent = offsetPercent;
		}

		public virtual MinimumChargeAction getAction()
		{
			return action;
		}

		public virtual void setAction(MinimumChargeAction action)
		{
			this.action = action;
		}

		public virtual global::System.Double getZoneWeightWeight()
		{
			return zoneWeightWeight;
		}

		public virtual void setZoneWeightWeight(global::System.Double zoneWeightWeight)
		{
			this.zoneWeightWeight = zoneWeightWeight;
		}

		public virtual global::System.Int32 getZoneWeightZone()
		{
			return zoneWeightZone;
		}

		public virtual void setZoneWeightZone(global::System.Int32 zoneWeightZone)
		{
			this.zoneWeightZone = zoneWeightZone;
		}

		public virtual global::System.String getFreezeDate()
		{
			return freezeDate;
		}

		public virtual void setFreezeDate(global::System.String freezeDate)
		{
			this.freezeDate = freezeDate;
		}

		public MinimumCharge()
		{
		}

		/// <summary>
		/// Copies all thirteen fields through the virtual getters and setters; value must not be
		/// null, because its getters are called at once.
		/// </summary>
		public MinimumCharge(MinimumCharge value)
		{
			setAccountNumber(value.getAccountNumber());
			setUnitOfMeasure(value.getUnitOfMeasure());
			setZoneNum(value.getZoneNum());
			setCountryCode(value.getCountryCode());
			setServiceCode(value.getServiceCode());
			setMinPkgWeight(value.getMinPkgWeight());
			setMinRate(value.getMinRate());
			setOffsetAmount(value.getOffsetAmount());
			setOffsetPercent(value.getOffsetPercent());
			setAction(value.getAction());
			setZoneWeightWeight(value.getZoneWeightWeight());
			setZoneWeightZone(value.getZoneWeightZone());
			setFreezeDate(value.getFreezeDate());
		}

		/// <summary>
		/// Returns false at the first of the thirteen fields that differs. Strings are compared
		/// with Equals, and numbers and action with !=, so doubles must match exactly: 0.1+0.2 and
		/// 0.3 differ. This instance's four string fields must be non-null; value must not be null,
		/// but its strings may be, and then they compare unequal. This overload does not override
		/// Equals(object), so hash-based collections do not use it.
		/// </summary>
		public virtual bool equals(MinimumCharge value)
		{
			if (!getAccountNumber().Equals(value.getAccountNumber()))
				return false;
			if (!getUnitOfMeasure().Equals(value.getUnitOfMeasure()))
				return false;
			if (getZoneNum() != value.getZoneNum())
				return false;
			if (!getCountryCode().Equals(value.getCountryCode()))
				return false;
			if (getServiceCode() != value.getServiceCode())
				return false;
			if (getMinPkgWeight() != value.getMinPkgWeight())
				return false;
			if (getMinRate() != value.getMinRate())
				return false;
			if (getOffsetAmount() != value.getOffsetAmount())
				return false;
			if (getOffsetPercent() != value.getOffsetPercent())
				return false;
			if (getAction() != value.getAction())
				return false;
			if (getZoneWeightWeight() != value.getZoneWeightWeight())
				return false;
			if (getZoneWeightZone() != value.getZoneWeightZone())
				return false;
			if (!getFreezeDate().Equals(value.getFreezeDate()))
				return false;
			
			return true;
		}

		[JavaFlags(0x408005)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual global::System.Object MemberwiseClone()
		{
			// ObjectImpl.clone runs first and its result is dropped; an exception from it,
			// declared as CloneNotSupportedException, stops the copy. Otherwise
			// base.MemberwiseClone returns a shallow copy.
			com.ms.vjsharp.lang.ObjectImpl.clone(this);

			return base.MemberwiseClone();
		}

		[JavaFlags(0x408001)]
		public override global::System.String ToString()
		{
			// Returns the text that ObjectImpl.jloToString builds for this object.
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
