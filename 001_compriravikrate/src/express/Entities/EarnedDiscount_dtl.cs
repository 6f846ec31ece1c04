using System;
using Exception = System.Exception;

namespace com.priravik.rate.express.Entities
{
	/// <summary>
	/// One earned-discount detail line. Dates are held as strings, and percentages and amounts as
	/// whole-number longs.
	/// </summary>
	[Serializable]
	public class EarnedDiscount_dtl : System.Object
	{
		/// <summary>
		/// getDllServiceCode - Returns the dllServiceCode
		/// </summary>
		public virtual System.String getDllServiceCode()
		{
			return dllServiceCode;
		}
		/// <summary>
		/// setDllServiceCode - Sets the dllServiceCode
		/// </summary>
		public virtual void setDllServiceCode(System.String _dllServiceCode)
		{
			this.dllServiceCode = _dllServiceCode;
		}
		/// <summary>
		/// getStateOrCountryCode - Returns the stateOrCountryCode
		/// </summary>
		public virtual System.String getStateOrCountryCode()
		{
			return stateOrCountryCode;
		}
		/// <summary>
		/// setStateOrCountryCode - Sets the stateOrCountryCode
		/// </summary>
		public virtual void setStateOrCountryCode(System.String _stateOrCountryCode)
		{
			this.stateOrCountryCode = _stateOrCountryCode;
		}
		/// <summary>
		/// getRateExpirationDate - Returns the rateExpirationDate
		/// </summary>
		public virtual System.String getRateExpirationDate()
		{
			return rateExpirationDate;
		}
		/// <summary>
		/// setRateExpirationDate - Sets the rateExpirationDate
		/// </summary>
		public virtual void setRateExpirationDate(System.String _rateExpirationDate)
		{
			this.rateExpirationDate = _rateExpirationDate;
		}
		/// <summary>
		/// getGraceDiscountStartDate - Returns the graceDiscountStartDate
		/// </summary>
		public virtual System.String getGraceDiscountStartDate()
		{
			return graceDiscountStartDate;
		}
		/// <summary>
		/// setGraceDiscountStartDate - Sets the graceDiscountStartDate
		/// </summary>
		public virtual void setGraceDiscountStartDate(System.String _graceDiscountStartDate)
		{
			this.graceDiscountStartDate = _graceDiscountStartDate;
		}
		/// <summary>
		/// getGraceDiscountEndDate - Returns the graceDiscountEndDate
		/// </summary>
		public virtual System.String getGraceDiscountEndDate()
		{
			return graceDiscountEndDate;
		}
		/// <summary>
		/// setGraceDiscountEndDate - Sets the graceDiscountEndDate
		/// </summary>
		public virtual void setGraceDiscountEndDate(System.String _graceDiscountEndDate)
		{
			this.graceDiscountEndDate = _graceDiscountEndDate;
		}
		/// <summary>
		/// getGraceDiscountPercentage - Returns the graceDiscountPercentage
		/// </summary>
		public virtual long getGraceDiscountPercentage()
		{
			return graceDiscountPercentage;
		}
		/// <summary>
		/// setGraceDiscountPercentage - Sets the graceDiscountPercentage
		/// </summary>
		public virtual void setGraceDiscountPercentage(long _graceDiscountPercentage)
		{
			this.graceDiscountPercentage = _graceDiscountPercentage;
		}
		/// <summary>
		/// getEarnedDiscountStartDate - Returns the earnedDiscountStartDate
		/// </summary>
		public virtual System.String getEarnedDiscountStartDate()
		{
			return earnedDiscountStartDate;
		}
		/// <summary>
		/// setEarnedDiscountStartDate - Sets the earnedDiscountStartDate
		/// </summary>
		public virtual void setEarnedDiscountStartDate(System.String _earnedDiscountStartDate)
		{
			this.earnedDiscountStartDate = _earnedDiscountStartDate;
		}
		/// <summary>
		/// getEarnedDiscountEndDate - Returns the earnedDiscountEndDate
		/// </summary>
		public virtual System.String getEarnedDiscountEndDate()
		{
			return earnedDiscountEndDate;
		}
		/// <summary>
		/// setEarnedDiscountEndDate - Sets the earnedDiscountEndDate
		/// </summary>
		public virtual void setEarnedDiscountEndDate(System.String _earnedDiscountEndDate)
		{
			this.earnedDiscountEndDate = _earnedDiscountEndDate;
		}
		/// <summary>
		/// getEarnedDiscountPercentage - Returns the earnedDiscountPercentage
		/// </summary>
		public virtual long getEarnedDiscountPercentage()
		{
			return earnedDiscountPercentage;
		}
		/// <summary>
		/// setEarnedDiscountPercentage - Sets the earnedDiscountPercentage
		/// </summary>
		public virtual void setEarnedDiscountPercentage(long _earnedDiscountPercentage)
		{
			this.earnedDiscountPercentage = _earnedDiscountPercentage;
		}
		/// <summary>
		/// getEarnedDiscountAmount - Returns the earnedDiscountAmount
		/// </summary>
		public virtual long getEarnedDiscountAmount()
		{
			return earnedDiscountAmount;
		}
		/// <summary>
		/// setEarnedDiscountAmount - Sets the earnedDiscountAmount
		/// </summary>
		public virtual void setEarnedDiscountAmount(long _earnedDiscountAmount)
		{
			this.earnedDiscountAmount = _earnedDiscountAmount;
		}
		/// <summary>
		/// getEarnedDiscountMinimumAmount - Returns the earnedDiscountMinimumAmount
		/// </summary>
		public virtual long getEarnedDiscountMinimumAmount()
		{
			return earnedDiscountMinimumAmount;
		}
		/// <summary>
		/// setEarnedDiscountMinimumAmount - Sets the earnedDiscountMinimumAmount
		/// </summary>
		public virtual void setEarnedDiscountMinimumAmount(long _earnedDiscountMinimumAmount)
		{
			this.earnedDiscountMinimumAmount = _earnedDiscountMinimumAmount;
		}
		public EarnedDiscount_dtl()
		{
		}
		/// <summary>
		/// Plain field copy; every member is a string or a long, so the copy shares nothing that
		/// can change.
		/// </summary>
		public EarnedDiscount_dtl(EarnedDiscount_dtl value)
		{
			setDllServiceCode(value.getDllServiceCode());
			setStateOrCountryCode(value.getStateOrCountryCode());
			setRateExpirationDate(value.getRateExpirationDate());
			setGraceDiscountStartDate(value.getGraceDiscountStartDate());
			setGraceDiscountEndDate(value.getGraceDiscountEndDate());
			setGraceDiscountPercentage(value.getGraceDiscountPercentage());
			setEarnedDiscountStartDate(value.getEarnedDiscountStartDate());
			setEarnedDiscountEndDate(value.getEarnedDiscountEndDate());
			setEarnedDiscountPercentage(value.getEarnedDiscountPercentage());
			setEarnedDiscountAmount(value.getEarnedDiscountAmount());
			setEarnedDiscountMinimumAmount(value.getEarnedDiscountMinimumAmount());
		} // End Copy Constructor
		private System.String dllServiceCode;
		private System.String stateOrCountryCode;
		private System.String rateExpirationDate;
		private System.String graceDiscountStartDate;
		private System.String graceDiscountEndDate;
		private long graceDiscountPercentage;
		private System.String earnedDiscountStartDate;
		private System.String earnedDiscountEndDate;
		private long earnedDiscountPercentage;
		private long earnedDiscountAmount;
		private long earnedDiscountMinimumAmount;
	}
}
