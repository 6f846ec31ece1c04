using com.priravik.rate.smartpost.Entities;
namespace com.priravik.rate.smartpost.Entities
{
	
	/**
	* <pre>
	* Class: BaseDiscount
	*
	*	 Field Name:                 Description:
	*
	*	 accountNumber               This field stores the Account Number.
	*	 productCode                 This field stores the Service Type code.
	*	 originCountryCode           This field stores Origin Country Code.
	*	 zoneNum                     Zone number.
	*	 discountPct                 Discount percentage.
	*	 startDate                   Start date.
	*	 endDate                     End date.
	*	 lastUpdate                  Last update date.
	* </pre>
	*/
	public class BaseDiscount:java.io.Serializable
	{
		/// <summary>Constructor</summary>
		public BaseDiscount() : base()
		{
			// Fields start as empty strings and zero, so equals does not meet null on a fresh
			// object.
			InitBlock();
		}
		/// <summary>Constructor</summary>
		public BaseDiscount(BaseDiscount o) : base()
		{
			InitBlock();
			// Fields are copied one by one; strings are immutable so the copy shares no mutable
			// state.
			this.accountNumber = o.accountNumber;
			this.productCode = o.productCode;
			this.originCountryCode = o.originCountryCode;
			this.zoneNum = o.zoneNum;
			this.discountPct = o.discountPct;
			this.startDate = o.startDate;
			this.endDate = o.endDate;
			this.lastUpdate = o.lastUpdate;
		}
		/// <summary>Equals method</summary>
		public virtual bool equals(BaseDiscount o)
		{
			// All eight fields must match, including lastUpdate; a null string field set through a
			// setter throws here, and a null argument throws too.
			if (!accountNumber.Equals(o.accountNumber))
				return false;
			if (!productCode.Equals(o.productCode))
				return false;
			if (!originCountryCode.Equals(o.originCountryCode))
				return false;
			if (zoneNum != o.zoneNum)
				return false;
			// discountPct is a whole number, so fractional percentages cannot be held.
			if (discountPct != o.discountPct)
				return false;
			if (!startDate.Equals(o.startDate))
				return false;
			if (!endDate.Equals(o.endDate))
				return false;
			if (!lastUpdate.Equals(o.lastUpdate))
				return false;
			return true;
		}
		
		
		// External getter and setter definition
		//
		/// <summary>Get the accountNumber property.</summary>
		public virtual System.String getAccountNumber()
		{
			return accountNumber;
		}
		/// <summary>Set the accountNumber property.</summary>
		public virtual void  setAccountNumber(System.String _accountNumber)
		{
			this.accountNumber = _accountNumber;
		}
		/// <summary>Get the productCode property.</summary>
		public virtual System.String getProductCode()
		{
			return productCode;
		}
		/// <summary>Set the productCode property.</summary>
		public virtual void  setProductCode(System.String _productCode)
		{
			this.productCode = _productCode;
		}
		/// <summary>Get the originCountryCode property.</summary>
		public virtual System.String getOriginCountryCode()
		{
			return originCountryCode;
		}
		/// <summary>Set the originCountryCode property.</summary>
		public virtual void  setOriginCountryCode(System.String _originCountryCode)
		{
			this.originCountryCode = _originCountryCode;
		}
		/// <summary>Get the zoneNum property.</summary>
		public virtual int getZoneNum()
		{
			return zoneNum;
		}
		/// <summary>Set the zoneNum property.</summary>
		public virtual void  setZoneNum(int _zoneNum)
		{
			this.zoneNum = _zoneNum;
		}
		/// <summary>Get the discountPct property.</summary>
		public virtual int getDiscountPct()
		{
			return discountPct;
		}
		/// <summary>Set the discountPct property.</summary>
		public virtual void  setDiscountPct(int _discountPct)
		{
			this.discountPct = _discountPct;
		}
		/// <summary>Get the startDate property.</summary>
		public virtual System.String getStartDate()
		{
			return startDate;
		}
		/// <summary>Set the startDate property.</summary>
		public virtual void  setStartDate(System.String _startDate)
		{
			this.startDate = _startDate;
		}
		/// <summary>Get the endDate property.</summary>
		public virtual System.String getEndDate()
		{
			return endDate;
		}
		/// <summary>Set the endDate property.</summary>
		public virtual void  setEndDate(System.String _endDate)
		{
			this.endDate = _endDate;
		}
		/// <summary>Get the lastUpdate property.</summary>
		public virtual System.String getLastUpdate()
		{
			return lastUpdate;
		}
		/// <summary>Set the lastUpdate property.</summary>
		public virtual void  setLastUpdate(System.String _lastUpdate)
		{
			this.lastUpdate = _lastUpdate;
		}
		
		
		/// <summary>
		/// Private instance variables
		/// </summary>
		/// <serial>
		/// </serial>
		private System.String accountNumber;
		/// <serial>
		/// </serial>
		private System.String productCode;
		/// <serial>
		/// </serial>
		private System.String originCountryCode;
		/// <serial>
		/// </serial>
		private int zoneNum;
		/// <serial>
		/// </serial>
		private int discountPct;
		/// <serial>
		/// </serial>
		private System.String startDate;
		/// <serial>
		/// </serial>
		private System.String endDate;
		/// <serial>
		/// </serial>
		private System.String lastUpdate;
		/// <serial>
		/// </serial>
		private const long serialVersionUID = 1L;
		/// <summary>Pre-Initialize the instance variables</summary>
		private void  InitBlock()
		{
			// Empty defaults keep equals and string handling working for fields never set.
			accountNumber = "";
			productCode = "";
			originCountryCode = "";
			zoneNum = 0;
			discountPct = 0;
			startDate = "";
			endDate = "";
			lastUpdate = "";
		}
	}
}
