/*
 * Holds one multi-weight rate row as a serializable bean: fourteen private fields, each with a
 * virtual getter and setter, plus a copy constructor and a field-by-field equals. Setters store
 * what they are given with no checks, so nothing here keeps lowWeight at or below highWeight, or
 * ties netRate to baseRateAmt and discountPercent. Until they are set, number fields are 0 and
 * strings are null.
 */
namespace com.priravik.rate.ground.Entities {
	using System;
	using com.ms.vjsharp.cor;
	using java.io;
	using java.lang;

	[JavaInterfaces("1;java/io/Serializable;")]
	public class MultiWeight : Serializable
	{
		private global::System.String accountNumber;
		private global::System.Int32 serviceCode;
		private global::System.String countryCode;
		private global::System.Int32 zoneNum;
		private global::System.Int32 tier;
		/// <summary>
		/// The weight bounds are whole numbers, so a fractional weight has to become an Int32
		/// before it is stored here.
		/// </summary>
		private global::System.Int32 lowWeight;
		private global::System.Int32 highWeight;
		private global::System.Int32 deficitWeight;
		/// <summary>
		/// The amount and percent fields are doubles and are stored exactly as passed, with no
		/// rounding to cents.
		/// </summary>
		private global::System.Double baseRateAmt;
		private global::System.Double discountPercent;
		private global::System.Double netRate;
		private global::System.Int32 minShipWeight;
		private global::System.Int32 avgPkgWeight;
		private global::System.Double minShipCharge;
		private const long serialVersionUID = 1;

		public virtual global::System.String getAccountNumber()
		{
			return accountNumber;
		}

		public virtual void setAccountNumber(global::System.String _accountNumber)
		{
			accountNumber = _accountNumber;
		}

		public virtual global::System.Int32 getServiceCode()
		{
			return serviceCode;
		}

		public virtual void setServiceCode(global::System.Int32 _serviceCode)
		{
			serviceCode = _serviceCode;
		}

		public virtual global::System.String getCountryCode()
		{
			return countryCode;
		}

		public virtual void setCountryCode(global::System.String _countryCode)
		{
			countryCode = _countryCode;
		}

		public virtual global::System.Int32 getZoneNum()
		{
			return zoneNum;
		}

		public virtual void setZoneNum(global::System.Int32 _zoneNum)
		{
			zoneNum = _zoneNum;
		}

		public virtual global::System.Int32 getTier()
		{
			return tier;
		}

		public virtual void setTier(global::System.Int32 _tier)
		{
			tier = _tier;
		}

		public virtual global::System.Int32 getLowWeight()
		{
			return lowWeight;
		}

		public virtual void setLowWeight(global::System.Int32 _lowWeight)
		{
			lowWeight = _lowWeight;
		}

		public virtual global::System.Int32 getHighWeight()
		{
			return highWeight;
		}

		public virtual void setHighWeight(global::System.Int32 _highWeight)
		{
			highWeight = _highWeight;
		}

		public virtual global::System.Int32 getDeficitWeight()
		{
			return deficitWeight;
		}

		public virtual void setDeficitWeight(global::System.Int32 _deficitWeight)
		{
			deficitWeight = _deficitWeight;
		}

		public virtual global::System.Double getBaseRateAmt()
		{
			return baseRateAmt;
		}

		public virtual void setBaseRateAmt(global::System.Double _baseRateAmt)
		{
			baseRateAmt = _baseRateAmt;
		}

		public virtual global::System.Double getDiscountPercent()
		{
			return discountPercent;
		}

		public virtual void setDiscountPercent(global::System.Double _discountPercent)
		{
			discountPercent = _discountPercent;
		}

		public virtual global::System.Double getNetRate()
		{
			return netRate;
		}

		public virtual void setNetRate(global::System.Double _netRate)
		{
			netRate = _netRate;
		}

		public virtual global::System.Int32 getMinShipWeight()
		{
			return minShipWeight;
		}

		public virtual void setMinShipWeight(global::System.Int32 _minShipWeight)
		{
			minShipWeight = _minShipWeight;
		}

		public virtual global::System.Int32 getAvgPkgWeight()
		{
			return avgPkgWeight;
		}

		public virtual void setAvgPkgWeight(global::System.Int32 _avgPkgWeight)
		{
			avgPkgWeight = _avgPkgWeight;
		}

		public virtual global::System.Double getMinShipCharge()
		{
			return minShipCharge;
		}

		public virtual void setMinShipCharge(global::System.Double _minShipCharge)
		{
			minShipCharge = _minShipCharge;
		}

		public MultiWeight()
		{
		}

		/// <summary>
		/// Copies all fourteen fields, in declaration order, through the virtual getters and
		/// setters; value must not be null. Copied strings refer to the same immutable string
		/// objects.
		/// </summary>
		public MultiWeight(MultiWeight value)
		{
			setAccountNumber(value.getAccountNumber());
			setServiceCode(value.getServiceCode());
			setCountryCode(value.getCountryCode());
			setZoneNum(value.getZoneNum());
			setTier(value.getTier());
			setLowWeight(value.getLowWeight());
			setHighWeight(value.getHighWeight());
			setDeficitWeight(value.getDeficitWeight());
			setBaseRateAmt(value.getBaseRateAmt());
			setDiscountPercent(value.getDiscountPercent());
			setNetRate(value.getNetRate());
			setMinShipWeight(value.getMinShipWeight());
			setAvgPkgWeight(value.getAvgPkgWeight());
			setMinShipCharge(value.getMinShipCharge());
		}

		/// <summary>
		/// Returns false at the first field that differs, checking in declaration order.
		/// accountNumber and countryCode use string Equals, so this instance's values must be
		/// non-null; value's may be null, and then they compare unequal. The other twelve fields
		/// use !=, so doubles such as netRate must match exactly: 10.1 and 10.100000000000001
		/// differ. value itself must not be null. This overload does not override Equals(object),
		/// so hash-based collections ignore it.
		/// </summary>
		public virtual bool equals(com.priravik.rate.ground.Entities.MultiWeight value)
		{
			if (!(getAccountNumber().Equals(value.getAccountNumber())))
				return false;
			if (getServiceCode() != value.getServiceCode())
				return false;
			if (!(getCountryCode().Equals(value.getCountryCode())))
				return false;
			if (getZoneNum() != value.getZoneNum())
				return false;
			if (getTier() != value.getTier())
				return false;
			if (getLowWeight() != value.getLowWeight())
				return false;
			if (getHighWeight() != value.getHighWeight())
				return false;
			if (getDeficitWeight() != value.getDeficitWeight())
				return false;
			if (getBaseRateAmt() != value.getBaseRateAmt())
				return false;
			if (getDiscountPercent() != value.getDiscountPercent())
				return false;
			if (getNetRate() != value.getNetRate())
				return false;
			if (getMinShipWeight() != value.getMinShipWeight())
				return false;
			if (getAvgPkgWeight() != value.getAvgPkgWeight())
				return false;
			if (getMinShipCharge() != value.getMinShipCharge())
				return false;
			return true;
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public virtual global::System.Object MemberwiseClone()
		{
			// ObjectImpl.clone runs first and its result is dropped; an exception from it stops
			// the copy. Otherwise this returns base.MemberwiseClone's shallow copy.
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
