/*
 * Holds Smartpost customer profile values and implements the ground CustomerProfile interface on
 * top of them. Both constructors first set every string to empty and every number or flag to zero
 * or false. The copy constructor then overwrites all eight fields from the source and shares its
 * string references. equals compares the fields in declaration order and stops at the first
 * difference. getRatingTableCode and the getExtraServiceCode overload that takes an operating
 * company return the stored numbers as decimal strings, and the overload accepts only SMARTPOST.
 */
using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using java.io;
using java.lang;
using java.util;
using com.priravik.rate.ground.Entities;

namespace com.priravik.rate.smartpost.Entities
{
	/// <summary> This entity encapsulates customer profile data relating to Smartpost.
	/// 
	/// </summary>
	/// <version>  1.0
	/// 
	/// </version>
	/// <since>    May 09, 2008
	/// </since>
	[Serializable()]
	public class  CustomerProfile:java.io.Serializable, com.priravik.rate.ground.Entities.CustomerProfile
	{
		private System.String accountNumber;

		private System.String shipCountryCode;

		/// <summary>
		/// Stored as an int, so getOriginZip returns a number and any leading zeros of the input
		/// text are not kept.
		/// </summary>
		private int originZip;

		private System.String rateFromFlag;

		private bool subPoundFlag;

		/// <summary>
		/// getRatingTableCode returns this as text; for example, 5 becomes "5".
		/// </summary>
		private int rateTable;

		/// <summary>
		/// Read two ways: getExtraServiceCode() returns the int, and the overload that takes an
		/// operating company returns it as a string.
		/// </summary>
		private int extraServiceCode;

		private System.String lastUpdate;
		
		private const long serialVersionUID = 1L;
		
		/// <summary> Default constructor.</summary>
		public CustomerProfile()
		{
			// Strings start empty rather than null, so equals can call Equals on them for a
			// default-built instance; a null stored later through a setter makes equals throw
			// NullReferenceException.
			this.accountNumber = "";
			this.shipCountryCode = "";
			this.originZip = 0;
			this.rateFromFlag = "";
			this.subPoundFlag = false;
			this.rateTable = 0;
			this.extraServiceCode = 0;
			this.lastUpdate = "";
		}
		
		/// <summary> Copy constructor.</summary>
		/// <param name="o">   An existing instance of this type.
		/// 
		/// </param>
		public CustomerProfile(CustomerProfile o)
		{
			// The defaults are overwritten just below, so the result matches o field by field; a
			// null o throws at the first read of o.accountNumber.
			this.accountNumber = "";
			this.shipCountryCode = "";
			this.originZip = 0;
			this.rateFromFlag = "";
			this.subPoundFlag = false;
			this.rateTable = 0;
			this.extraServiceCode = 0;
			this.lastUpdate = "";
			this.accountNumber = o.accountNumber;
			this.shipCountryCode = o.shipCountryCode;
			this.originZip = o.originZip;
			this.rateFromFlag = o.rateFromFlag;
			this.subPoundFlag = o.subPoundFlag;
			this.rateTable = o.rateTable;
			this.extraServiceCode = o.extraServiceCode;
			this.lastUpdate = o.lastUpdate;
		}
		
		/// <summary>Value compare of an instance of this type and an existing instance,
		/// defines an interface for comparing objects of this type.
		/// </summary>
		/// <param name="o">   the object being compared.
		/// </param>
		/// <returns> true, if the two objects being compared have the same value,
		/// false otherwise.
		/// 
		/// </returns>
		public virtual bool equals(CustomerProfile o)
		{
			// Checks stop at the first mismatch in declaration order, and a null o throws. This
			// overload is separate from Object.Equals, so collections that rely on Equals never
			// call it.
			if (!accountNumber.Equals(o.accountNumber))
				return false;
			if (!shipCountryCode.Equals(o.shipCountryCode))
				return false;
			if (originZip != o.originZip)
				return false;
			if (!rateFromFlag.Equals(o.rateFromFlag))
				return false;
			if (subPoundFlag != o.subPoundFlag)
				return false;
			if (rateTable != o.rateTable)
				return false;
			if (extraServiceCode != o.extraServiceCode)
				return false;
			if (!lastUpdate.Equals(o.lastUpdate))
				return false;
			return true;
		}

		public virtual System.String getAccountNumber()
		{
			return accountNumber;
		}
		
		public virtual void  setAccountNumber(System.String _accountNumber)
		{
			
            // Setters store any value unchanged, null included; nothing is trimmed or checked.
            accountNumber = _accountNumber; 
		}
		
		public virtual System.String getShipCountryCode()
		{
			return shipCountryCode;
		}
		
		public virtual void  setShipCountryCode(System.String _shipCountryCode)
		{
			
            shipCountryCode = _shipCountryCode; 
		}
		
		public virtual int getOriginZip()
		{
			return originZip;
		}
		
		public virtual void  setOriginZip(int _originZip)
		{
			
            originZip = _originZip; 
		}
		
		public virtual System.String getRateFromFlag()
		{
			return rateFromFlag;
		}
		
		public virtual void  setRateFromFlag(System.String _rateFromFlag)
		{
			
            rateFromFlag = _rateFromFlag; 
		}
		
	 	public virtual bool getSubPoundFlag()
		{
			return subPoundFlag;
		}
		
		public virtual void  setSubPoundFlag(bool _subPoundFlag)
		{
			
            subPoundFlag = _subPoundFlag; 
		}
		
		public virtual int getRateTable()
		{
			return rateTable;
		}
		
		public virtual void setRateTable(int _rateTable)
		{
            rateTable = _rateTable;
		}

		public virtual int getExtraServiceCode()
		{
			return extraServiceCode;
		}
		
		public virtual void  setExtraServiceCode(int _extraServiceCode)
		{
			
            extraServiceCode = _extraServiceCode; 
		}
		
		public virtual System.String getLastUpdate()
		{
			return lastUpdate;
		}
		
		public virtual void  setLastUpdate(System.String _lastUpdate)
		{
			
            lastUpdate = _lastUpdate; 
		}

        public virtual System.String getRatingTableCode()
        {
            // Concatenating with "" gives the decimal text, so a rateTable of 12 yields "12".
            return "" + rateTable;
        }

        public virtual System.String getExtraServiceCode(GroundOperatingCompany operatingComany)
        {
            // Any argument other than SMARTPOST, including null, throws IllegalArgumentException
            // whose message contains the received value.
            if(operatingComany == null 
               || operatingComany != GroundOperatingCompany.SMARTPOST)
                        throw new java.lang.IllegalArgumentException("SmartpostCustomerProfile.getExtraServiceCode was passed incorrect value: " 
                                                               + operatingComany);
            // For an extraServiceCode of 3, the result is "3".
            return "" + extraServiceCode;
        }

		
		/// <returns> string representation of this Object split on new lines.
		/// </returns>
		override public System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
