/*
 * Holds one account's earned and grace discount data: account, customer type, discount code,
 * service code, percentages, USD and CAD amounts, and start, end and expiration dates kept as
 * plain strings. The only logic is a copy constructor and a field-by-field equals method.
 */
namespace com.priravik.rate.ground.Entities
{
	using System;
	
	public class EarnedDiscount : java.io.Serializable
	{
		private System.String accountNumber;
		private System.String customerType;
		private System.String discountCd;
		private int serviceCode;
		/// <summary>
		/// Percent and amount fields are independent doubles, and nothing here derives one from
		/// another.
		/// </summary>
		private double graceDiscountPercent;
		private double earnedDiscountPercent;
		/// <summary>
		/// Exposed as getUsdDiscountAmount and setUsdDiscountAmount, without "Earned" in the
		/// accessor names. The CAD field below follows the same pattern, so a search by field name
		/// misses these accessors.
		/// </summary>
		private double usdEarnedDiscountAmount;
		private double cadEarnedDiscountAmount;
		private double usdGraceDiscountAmount;
		private double cadGraceDiscountAmount;
		/// <summary>
		/// Dates are stored and compared as text with no parsing, so the same day written in two
		/// formats counts as different.
		/// </summary>
		private System.String earnedDiscountStartDate;
		private System.String earnedDiscountEndDate;
		private System.String graceDiscountStartDate;
		private System.String graceDiscountEndDate;
		private System.String rateExpirationDate;
		private const long serialVersionUID = 1L;
		
		public virtual System.String getAccountNumber()
		{
			return accountNumber;
		}
		
		public virtual void  setAccountNumber(System.String _accountNumber)
		{
			accountNumber = _accountNumber;
		}
		
		public virtual System.String getCustomerType()
		{
			return customerType;
		}
		
		public virtual void  setCustomerType(System.String _customerType)
		{
			customerType = _customerType;
		}
		
		public virtual System.String getDiscountCd()
		{
			return discountCd;
		}
		
		public virtual void  setDiscountCd(System.String _discountCd)
		{
			discountCd = _discountCd;
		}
		
		public virtual int getServiceCode()
		{
			return serviceCode;
		}
		
		public virtual void  setServiceCode(int _serviceCode)
		{
			serviceCode = _serviceCode;
		}
		
		public virtual double getGraceDiscountPercent()
		{
			return graceDiscountPercent;
		}
		
		public virtual void  setGraceDiscountPercent(double _graceDiscountPercent)
		{
			graceDiscountPercent = _graceDiscountPercent;
		}
		
		public virtual double getEarnedDiscountPercent()
		{
			return earnedDiscountPercent;
		}
		
		public virtual void  setEarnedDiscountPercent(double _earnedDiscountPercent)
		{
			earnedDiscountPercent = _earnedDiscountPercent;
		}
		
		public virtual double getUsdDiscountAmount()
		{
			return usdEarnedDiscountAmount;
		}
		
		public virtual void  setUsdDiscountAmount(double _usdDiscountAmount)
		{
			usdEarnedDiscountAmount = _usdDiscountAmount;
		}
		
		public virtual double getCadDiscountAmount()
		{
			return cadEarnedDiscountAmount;
		}
		
		public virtual void  setCadDiscountAmount(double _cadDiscountAmount)
		{
			cadEarnedDiscountAmount = _cadDiscountAmount;
		}
		
		public virtual double getUsdGraceDiscountAmount()
		{
			return usdGraceDiscountAmount;
		}
		
		public virtual void  setUsdGraceDiscountAmount(double usdGraceDiscountAmount)
		{
			this.usdGraceDiscountAmount = usdGraceDiscountAmount;
		}
		
		public virtual double getCadGraceDiscountAmount()
		{
			return cadGraceDiscountAmount;
		}
		
		public virtual void  setCadGraceDiscountAmount(double cadGraceDiscountAmount)
		{
			this.cadGraceDiscountAmount = cadGraceDiscountAmount;
		}
		
		public virtual System.String getEarnedDiscountStartDate()
		{
			return earnedDiscountStartDate;
		}
		
		public virtual void  setEarnedDiscountStartDate(System.String _earnedDiscountStartDate)
		{
			earnedDiscountStartDate = _earnedDiscountStartDate;
		}
		
		public virtual System.String getEarnedDiscountEndDate()
		{
			return earnedDiscountEndDate;
		}
		
		public virtual void  setEarnedDiscountEndDate(System.String _earnedDiscountEndDate)
		{
			earnedDiscountEndDate = _earnedDiscountEndDate;
		}
		
		public virtual System.String getGraceDiscountStartDate()
		{
			return graceDiscountStartDate;
		}
		
		public virtual void  setGraceDiscountStartDate(System.String _graceDiscountStartDate)
		{
			graceDiscountStartDate = _graceDiscountStartDate;
		}
		
		public virtual System.String getGraceDiscountEndDate()
		{
			return graceDiscountEndDate;
		}
		
		public virtual void  setGraceDiscountEndDate(System.String _graceDiscountEndDate)
		{
			graceDiscountEndDate = _graceDiscountEndDate;
		}
		
		public virtual System.String getRateExpirationDate()
		{
			return rateExpirationDate;
		}
		
		public virtual void  setRateExpirationDate(System.String _rateExpirationDate)
		{
			rateExpirationDate = _rateExpirationDate;
		}
		
		// Default constructor
		public EarnedDiscount()
		{
		}
		
		// Copy constructor
		public EarnedDiscount(EarnedDiscount value)
		{
			// Every field is a string or a number, and strings are immutable, so the copy shares
			// nothing that can change. A null argument throws NullReferenceException on the first
			// getter call.
			setAccountNumber(value.getAccountNumber());
			setCustomerType(value.getCustomerType());
			setDiscountCd(value.getDiscountCd());
			setServiceCode(value.getServiceCode());
			setGraceDiscountPercent(value.getGraceDiscountPercent());
			setEarnedDiscountPercent(value.getEarnedDiscountPercent());
			setUsdDiscountAmount(value.getUsdDiscountAmount());
			setCadDiscountAmount(value.getCadDiscountAmount());
			setUsdGraceDiscountAmount(value.getUsdGraceDiscountAmount());
			setCadGraceDiscountAmount(value.getCadGraceDiscountAmount());
			setEarnedDiscountStartDate(value.getEarnedDiscountStartDate());
			setEarnedDiscountEndDate(value.getEarnedDiscountEndDate());
			setGraceDiscountStartDate(value.getGraceDiscountStartDate());
			setGraceDiscountEndDate(value.getGraceDiscountEndDate());
			setRateExpirationDate(value.getRateExpirationDate());
		}
		
		// Equality method
		public virtual bool equals(EarnedDiscount value)
		{
			// Lower-case equals does not override Object.Equals, and GetHashCode is not overridden
			// either, so hash-based collections that call those methods compare references.
			// Doubles use exact comparison, so a NaN percentage or amount makes an instance
			// unequal to itself. A null argument throws at the first getter call.
			if (!System.String.Equals(getAccountNumber(), value.getAccountNumber())) return false;
			if (!System.String.Equals(getCustomerType(), value.getCustomerType())) return false;
			if (!System.String.Equals(getDiscountCd(), value.getDiscountCd())) return false;
			if (getServiceCode() != value.getServiceCode()) return false;
			if (getGraceDiscountPercent() != value.getGraceDiscountPercent()) return false;
			if (getEarnedDiscountPercent() != value.getEarnedDiscountPercent()) return false;
			if (getUsdDiscountAmount() != value.getUsdDiscountAmount()) return false;
			if (getCadDiscountAmount() != value.getCadDiscountAmount()) return false;
			if (getUsdGraceDiscountAmount() != value.getUsdGraceDiscountAmount()) return false;
			if (getCadGraceDiscountAmount() != value.getCadGraceDiscountAmount()) return false;
			if (!System.String.Equals(getEarnedDiscountStartDate(), value.getEarnedDiscountStartDate())) return false;
			if (!System.String.Equals(getEarnedDiscountEndDate(), value.getEarnedDiscountEndDate())) return false;
			if (!System.String.Equals(getGraceDiscountStartDate(), value.getGraceDiscountStartDate())) return false;
			if (!System.String.Equals(getGraceDiscountEndDate(), value.getGraceDiscountEndDate())) return false;
			if (!System.String.Equals(getRateExpirationDate(), value.getRateExpirationDate())) return false;
			
			return true;
		}
	}
}
