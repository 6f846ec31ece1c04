/*
 * Serializable value object for a clearance entry fee: destination country, customs currency and
 * five double amounts (minimum, maximum, charge, increment and additional charge), with plain
 * getters and setters, a field-by-field copy constructor and a field-by-field equals. It performs
 * no calculation.
 */
using System;
using com.priravik.rate.ground.Entities;

namespace com.priravik.rate.ground.Entities
{
	using System;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;

	
	[JavaInterfaces("1;java/io/Serializable;")]
	public class ClearanceEntryFee : Object, java.io.Serializable
	{
		private System.String destCountry;
		private System.String customsCurrency;
		private double minimum;
		private double maximum;
		private double chargeAmt;
		private double increment;
		private double additionalChargeAmt;
		private const long serialVersionUID = 1L;
		
		public virtual System.String getDestCountry()
		{
			return destCountry;
		}
		
		public virtual void  setDestCountry(System.String _destCountry)
		{
			destCountry = _destCountry;
		}
		
		public virtual System.String getCustomsCurrency()
		{
			return customsCurrency;
		}
		
		public virtual void  setCustomsCurrency(System.String _customsCurrency)
		{
			customsCurrency = _customsCurrency;
		}
		
		public virtual double getMinimum()
		{
			return minimum;
		}
		
		public virtual void  setMinimum(double _minimum)
		{
			minimum = _minimum;
		}
		
		public virtual double getMaximum()
		{
			return maximum;
		}
		
		public virtual void  setMaximum(double _maximum)
		{
			maximum = _maximum;
		}
		
		public virtual double getChargeAmt()
		{
			return chargeAmt;
		}
		
		public virtual void  setChargeAmt(double _chargeAmt)
		{
			chargeAmt = _chargeAmt;
		}
		
		public virtual double getIncrement()
		{
			return increment;
		}
		
		public virtual void  setIncrement(double _increment)
		{
			increment = _increment;
		}
		
		public virtual double getAdditionalChargeAmt()
		{
			return additionalChargeAmt;
		}
		
		public virtual void  setAdditionalChargeAmt(double _additionalChargeAmt)
		{
			additionalChargeAmt = _additionalChargeAmt;
		}
		
		public ClearanceEntryFee()
		{
		}
		
		/// <summary>
		/// Copies all seven fields. The two strings are shared references, but strings are
		/// immutable, so a later setter on either object does not affect the other.
		/// </summary>
		public ClearanceEntryFee(ClearanceEntryFee value)
		{
			setDestCountry(value.getDestCountry());
			setCustomsCurrency(value.getCustomsCurrency());
			setMinimum(value.getMinimum());
			setMaximum(value.getMaximum());
			setChargeAmt(value.getChargeAmt());
			setIncrement(value.getIncrement());
			setAdditionalChargeAmt(value.getAdditionalChargeAmt());
		}
		
		/// <summary>
		/// This overload takes a ClearanceEntryFee and does not override Equals, so it runs only
		/// when called directly with that static type; hash-based collections and calls through
		/// Object do not reach it. It throws if value is null or if this object's country or
		/// currency is null. A NaN in any amount makes it return false, because NaN != NaN.
		/// </summary>
		public virtual bool equals(ClearanceEntryFee value)
		{
			if (!getDestCountry().Equals(value.getDestCountry()))
				return false;
			if (!getCustomsCurrency().Equals(value.getCustomsCurrency()))
				return false;
			if (getMinimum() != value.getMinimum())
				return false;
			if (getMaximum() != value.getMaximum())
				return false;
			if (getChargeAmt() != value.getChargeAmt())
				return false;
			if (getIncrement() != value.getIncrement())
				return false;
			if (getAdditionalChargeAmt() != value.getAdditionalChargeAmt())
				return false;
			return true;
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(0x408001)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
