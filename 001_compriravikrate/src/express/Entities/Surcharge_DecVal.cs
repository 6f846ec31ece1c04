/*
 * Carries the declared-value surcharge parameters as plain integer properties on top of
 * Surcharge_dtl, with a copy constructor that rebuilds an instance field by field.
 */
using System;
namespace com.priravik.rate.express.Entities
{
	[Serializable]
	public class Surcharge_DecVal : Surcharge_dtl, java.io.Serializable
	{
		/// <summary>
		/// surchargeCode and discountWaiverPercent back overridden accessors, so code that reads
		/// them through the Surcharge_dtl type gets these fields.
		/// </summary>
		private int surchargeCode;
		/// <summary>
		/// Like every field here this is an int, and no unit conversion happens in this class.
		/// </summary>
		private int decValChgPerHundred;
		private int minDecValCharge;
		private int maxDecValAmount;
		private int discountWaiverPercent;
		private int minDecValAmount;

		public override int getSurchargeCode()
		{
			return surchargeCode;
		}
		public override void setSurchargeCode(int _surchargeCode)
		{
			this.surchargeCode = _surchargeCode;
		}
		public virtual int getDecValChgPerHundred()
		{
			return decValChgPerHundred;
		}
		public virtual void setDecValChgPerHundred(int _decValChgPerHundred)
		{
			this.decValChgPerHundred = _decValChgPerHundred;
		}
		public virtual int getMinDecValCharge()
		{
			return minDecValCharge;
		}
		public virtual void setMinDecValCharge(int _minDecValCharge)
		{
			this.minDecValCharge = _minDecValCharge;
		}
		public virtual int getMaxDecValAmount()
		{
			return maxDecValAmount;
		}
		public virtual void setMaxDecValAmount(int _maxDecValAmount)
		{
			this.maxDecValAmount = _maxDecValAmount;
		}
		public override int getDiscountWaiverPercent()
		{
			return discountWaiverPercent;
		}
		public override void setDiscountWaiverPercent(int _discountWaiverPercent)
		{
			this.discountWaiverPercent = _discountWaiverPercent;
		}
		public virtual int getMinDecValAmount()
		{
			return minDecValAmount;
		}
		public virtual void setMinDecValAmount(int _minDecValAmount)
		{
			this.minDecValAmount = _minDecValAmount;
		}
		public Surcharge_DecVal()
		{
		}
		/// <summary>
		/// Copies go through the virtual getters and setters, so a subclass that overrides any
		/// accessor changes what gets copied.
		/// </summary>
		public Surcharge_DecVal(Surcharge_DecVal value)
		{
			setSurchargeCode(value.getSurchargeCode());
			setDecValChgPerHundred(value.getDecValChgPerHundred());
			setMinDecValCharge(value.getMinDecValCharge());
			setMaxDecValAmount(value.getMaxDecValAmount());
			setDiscountWaiverPercent(value.getDiscountWaiverPercent());
			setMinDecValAmount(value.getMinDecValAmount());
			// productWaiverPercent is the only copied value not stored in this class; it goes
			// through the accessors inherited from Surcharge_dtl.
			setProductWaiverPercent(value.getProductWaiverPercent());
		}
	}
}
