/*
 * Surcharge detail record that adds a per-pound charge to Surcharge_dtl. It overrides the
 * accessors for surcharge code, product code, amount, discount waiver percent and notUsed1 with
 * its own private fields, while notUsed2, product waiver percent, tier and the north-south flag
 * are inherited.
 */
using System;
namespace com.priravik.rate.express.Entities
{
	public class Surcharge_WithPerPound:Surcharge_dtl, java.io.Serializable
	{
		/// <summary>
		/// These back the overridden accessors, so calls made through a Surcharge_dtl reference
		/// read and write these fields.
		/// </summary>
		private int surchargeCode;
		private int productCode;
		private int surchargeAmount;
		private int discountWaiverPercent;
		private int perPoundCharge;
		private System.String notUsed1;

		override public int getSurchargeCode()
		{
			return surchargeCode;
		}

		override public void  setSurchargeCode(int _surchargeCode)
		{
			surchargeCode = _surchargeCode;
		}

		override public int getProductCode()
		{
			return productCode;
		}

		override public void  setProductCode(int _productCode)
		{
			productCode = _productCode;
		}

		override public int getSurchargeAmount()
		{
			return surchargeAmount;
		}

		override public void  setSurchargeAmount(int _surchargeAmount)
		{
			surchargeAmount = _surchargeAmount;
		}

		override public int getDiscountWaiverPercent()
		{
			return discountWaiverPercent;
		}

		override public void  setDiscountWaiverPercent(int _discountWaiverPercent)
		{
			discountWaiverPercent = _discountWaiverPercent;
		}

		public virtual int getPerPoundCharge()
		{
			return perPoundCharge;
		}

		public virtual void  setPerPoundCharge(int _perPoundCharge)
		{
			perPoundCharge = _perPoundCharge;
		}

		override public System.String getNotUsed1()
		{
			return notUsed1;
		}

		override public void  setNotUsed1(System.String _notUsed1)
		{
			notUsed1 = _notUsed1;
		}

		public Surcharge_WithPerPound()
		{
		}
		
		/// <summary>
		/// Copies every field, including the four inherited ones, so a field added to either class
		/// must also be copied here to survive the copy.
		/// </summary>
		public Surcharge_WithPerPound(Surcharge_WithPerPound value)
		{
			setSurchargeCode(value.getSurchargeCode());
			setProductCode(value.getProductCode());
			setSurchargeAmount(value.getSurchargeAmount());
			setDiscountWaiverPercent(value.getDiscountWaiverPercent());
			setPerPoundCharge(value.getPerPoundCharge());
			setNotUsed1(value.getNotUsed1());
			setNotUsed2(value.getNotUsed2());
			setProductWaiverPercent(value.getProductWaiverPercent());
			setTier(value.getTier());
			setPrNorthSouthFlag(value.getPrNorthSouthFlag());
		}
	}
}
