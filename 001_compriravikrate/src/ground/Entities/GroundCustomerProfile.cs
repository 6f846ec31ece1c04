/*
 * Holds one ground customer's account-level rating settings: country codes, a rating table code,
 * extra service codes, and dimension divisors and thresholds for domestic, international and fhd
 * rating. Values are set through the setters or copied from another profile by the copy
 * constructor. Equality and hashing cover the same fifteen fields, so a profile can serve as a
 * dictionary key while those fields stay unchanged. getExtraServiceCode picks between the two
 * extra service codes according to the operating company it is passed.
 */
using System;

namespace com.priravik.rate.ground.Entities
{
	public class GroundCustomerProfile : System.Object, java.io.Serializable, CustomerProfile
	{
		/// <summary>
		/// String fields default to null until set, and the Equals and GetHashCode code below
		/// handles null in each of them.
		/// </summary>
		private System.String accountNumber;
		private System.String customerType;
		private System.String shipCountryCode;
		private System.String billCountryCode;
		private System.String nationalCountryCode;
		private System.String ratingTableCode;
		private System.String extraServiceCode;
		private System.String fhdExtraServiceCode;
		/// <summary>
		/// The divisor and threshold fields are plain ints that default to 0 until set; nothing
		/// here checks their range.
		/// </summary>
		private System.Int32 domesticDimDivisor;
		private System.Int32 internationalDimDivisor;
		private System.String osDimFlag;
		private System.Int32 domesticDimThreshold;
		private System.Int32 internationalDimThreshold;
		private System.Int32 fhdDimDivisor;
		private System.String dropShipCode;
		private System.String postalAreaCode;
		private System.Int32 fhdDimThreshold;
        /// <summary>
        /// The accessors store and return values exactly as given, with no trimming, validation or
        /// null handling.
        /// </summary>
        public virtual System.String getAccountNumber(){return this.accountNumber;}
		public virtual void setAccountNumber(System.String _accountNumber){this.accountNumber = _accountNumber;}
		public virtual System.String getCustomerType(){return this.customerType;}
		public virtual void setCustomerType(System.String _customerType){this.customerType = _customerType;}
		public virtual System.String getShipCountryCode(){return this.shipCountryCode;}
		public virtual void setShipCountryCode(System.String _shipCountryCode){this.shipCountryCode = _shipCountryCode;}
		public virtual System.String getBillCountryCode(){return this.billCountryCode;}
		public virtual void setBillCountryCode(System.String _billCountryCode){this.billCountryCode = _billCountryCode;}
		public virtual System.String getNationalCountryCode(){return this.nationalCountryCode;}
		public virtual void setNationalCountryCode(System.String _nationalCountryCode){this.nationalCountryCode = _nationalCountryCode;}
		public virtual System.String getRatingTableCode(){return this.ratingTableCode;}
		public virtual void setRatingTableCode(System.String _ratingTableCode){this.ratingTableCode = _ratingTableCode;}
		public virtual System.String getExtraServiceCode(){return this.extraServiceCode;}
		public virtual void setExtraServiceCode(System.String _extraServiceCode){this.extraServiceCode = _extraServiceCode;}
		public virtual System.String getFhdExtraServiceCode(){return this.fhdExtraServiceCode;}
		public virtual void setFhdExtraServiceCode(System.String _fhdExtraServiceCode){this.fhdExtraServiceCode = _fhdExtraServiceCode;}
		public virtual System.Int32 getDomesticDimDivisor(){return this.domesticDimDivisor;}
		public virtual void setDomesticDimDivisor(System.Int32 _domesticDimDivisor){this.domesticDimDivisor = _domesticDimDivisor;}
		public virtual System.Int32 getInternationalDimDivisor(){return this.internationalDimDivisor;}
		public virtual void setInternationalDimDivisor(System.Int32 _internationalDimDivisor){this.internationalDimDivisor = _internationalDimDivisor;}
		public virtual System.String getOsDimFlag(){return this.osDimFlag;}
		public virtual void setOsDimFlag(System.String _osDimFlag){this.osDimFlag = _osDimFlag;}
		public virtual System.Int32 getDomesticDimThreshold(){return this.domesticDimThreshold;}
		public virtual void setDomesticDimThreshold(System.Int32 _domesticDimThreshold){this.domesticDimThreshold = _domesticDimThreshold;}
		public virtual System.Int32 getInternationalDimThreshold(){return this.internationalDimThreshold;}
		public virtual void setInternationalDimThreshold(System.Int32 _internationalDimThreshold){this.internationalDimThreshold = _internationalDimThreshold;}
		public virtual System.Int32 getFhdDimDivisor(){return this.fhdDimDivisor;}
		public virtual void setFhdDimDivisor(System.Int32 _fhdDimDivisor){this.fhdDimDivisor = _fhdDimDivisor;}
		public virtual System.String getDropShipCode(){return this.dropShipCode;}
		public virtual void setDropShipCode(System.String _dropShipCode){this.dropShipCode = _dropShipCode;}
		public virtual System.String getPostalAreaCode(){return this.postalAreaCode;}
		public virtual void setPostalAreaCode(System.String _postalAreaCode){this.postalAreaCode = _postalAreaCode;}
		public virtual System.Int32 getFhdDimThreshold(){return this.fhdDimThreshold;}
		public virtual void setFhdDimThreshold(System.Int32 fhdDimThreshold){this.fhdDimThreshold = fhdDimThreshold;}
		private const long serialVersionUID = 1;
		public GroundCustomerProfile()
		{
		}
		/// <summary>
		/// Copies field by field through the getters and setters, so each copy holds the same
		/// string references and int values as the source. A null argument throws on the first
		/// getter call.
		/// </summary>
		public GroundCustomerProfile(GroundCustomerProfile value)
		{
			
			setAccountNumber(value.getAccountNumber());
			setCustomerType(value.getCustomerType());
			setShipCountryCode(value.getShipCountryCode());
			setBillCountryCode(value.getBillCountryCode());
			setNationalCountryCode(value.getNationalCountryCode());
			setRatingTableCode(value.getRatingTableCode());
			setExtraServiceCode(value.getExtraServiceCode());
			setFhdExtraServiceCode(value.getFhdExtraServiceCode());
			setDomesticDimDivisor(value.getDomesticDimDivisor());
			setInternationalDimDivisor(value.getInternationalDimDivisor());
			setOsDimFlag(value.getOsDimFlag());
			setDomesticDimThreshold(value.getDomesticDimThreshold());
			setInternationalDimThreshold(value.getInternationalDimThreshold());
			setFhdDimDivisor(value.getFhdDimDivisor());
			setDropShipCode(value.getDropShipCode());
			setPostalAreaCode(value.getPostalAreaCode());
			setFhdDimThreshold(value.getFhdDimThreshold());
		}
		/// <summary>
		/// Folds fifteen fields into the hash by multiplying by 31 and adding each field's hash,
		/// with 0 for a null string. customerType and nationalCountryCode are left out, matching
		/// Equals, so equal profiles always produce equal hashes.
		/// </summary>
		public override int GetHashCode()
		{
			int prime = 31;
			int result = 1;
			// For example, with accountNumber and billCountryCode both null, result goes from 1 to
			// 31 and then to 961. Integer overflow simply wraps, because the default unchecked
			// context applies.
			result = prime * result + ((accountNumber == null)?0:accountNumber.GetHashCode());
			result = prime * result + ((billCountryCode == null)?0:billCountryCode.GetHashCode());
			// Int fields are added directly as their own hash value.
			result = prime * result + domesticDimDivisor;
			result = prime * result + domesticDimThreshold;
			result = prime * result + ((dropShipCode == null)?0:dropShipCode.GetHashCode());
			result = prime * result + ((extraServiceCode == null)?0:extraServiceCode.GetHashCode());
			result = prime * result + fhdDimDivisor;
			result = prime * result + fhdDimThreshold;
			result = prime * result + ((fhdExtraServiceCode == null)?0:fhdExtraServiceCode.GetHashCode());
			result = prime * result + internationalDimDivisor;
			result = prime * result + internationalDimThreshold;
			result = prime * result + ((osDimFlag == null)?0:osDimFlag.GetHashCode());
			result = prime * result + ((postalAreaCode == null)?0:postalAreaCode.GetHashCode());
			result = prime * result + ((ratingTableCode == null)?0:ratingTableCode.GetHashCode());
			result = prime * result + ((shipCountryCode == null)?0:shipCountryCode.GetHashCode());
			return result;
		}
		/// <summary>
		/// Compares the same fields that GetHashCode uses. Two profiles that differ only in
		/// customerType or nationalCountryCode therefore compare equal.
		/// </summary>
		public override bool Equals(System.Object obj)
		{
			// Reference check first, which returns quickly when an object is compared with itself.
			if (this == obj)
				return true;
			if (obj == null)
				return false;
			// The is test also admits subclasses, and it rejects any other type before the cast
			// below.
			if (!(obj is GroundCustomerProfile))
				return false;
			GroundCustomerProfile other = (GroundCustomerProfile) obj;
			// Each string field follows the same pattern. Two nulls match, null against a value
			// does not, and otherwise ordinal string Equals decides.
			if (accountNumber == null)
			{
				if (other.accountNumber != null)
					return false;
			}
			else if (!accountNumber.Equals(other.accountNumber))
				return false;
			if (billCountryCode == null)
			{
				if (other.billCountryCode != null)
					return false;
			}
			else if (!billCountryCode.Equals(other.billCountryCode))
				return false;
			// Int fields are compared by value. Any one mismatch returns false right away, without
			// checking the remaining fields.
			if (domesticDimDivisor != other.domesticDimDivisor)
				return false;
			if (domesticDimThreshold != other.domesticDimThreshold)
				return false;
			if (dropShipCode == null)
			{
				if (other.dropShipCode != null)
					return false;
			}
			else if (!dropShipCode.Equals(other.dropShipCode))
				return false;
			if (extraServiceCode == null)
			{
				if (other.extraServiceCode != null)
					return false;
			}
			else if (!extraServiceCode.Equals(other.extraServiceCode))
				return false;
			if (fhdDimDivisor != other.fhdDimDivisor)
				return false;
			if (fhdDimThreshold != other.fhdDimThreshold)
				return false;
			if (fhdExtraServiceCode == null)
			{
				if (other.fhdExtraServiceCode != null)
					return false;
			}
			else if (!fhdExtraServiceCode.Equals(other.fhdExtraServiceCode))
				return false;
			if (internationalDimDivisor != other.internationalDimDivisor)
				return false;
			if (internationalDimThreshold != other.internationalDimThreshold)
				return false;
			if (osDimFlag == null)
			{
				if (other.osDimFlag != null)
					return false;
			}
			else if (!osDimFlag.Equals(other.osDimFlag))
				return false;
			if (postalAreaCode == null)
			{
				if (other.postalAreaCode != null)
					return false;
			}
			else if (!postalAreaCode.Equals(other.postalAreaCode))
				return false;
			if (ratingTableCode == null)
			{
				if (other.ratingTableCode != null)
					return false;
			}
			else if (!ratingTableCode.Equals(other.ratingTableCode))
				return false;
			if (shipCountryCode == null)
			{
				if (other.shipCountryCode != null)
					return false;
			}
			else if (!shipCountryCode.Equals(other.shipCountryCode))
				return false;
			// All compared fields matched.
			return true;
		}
		/// <summary>
		/// Returns extraServiceCode for GROUND and fhdExtraServiceCode for HOME_DELIVERY, comparing
		/// the argument with ==. A null argument, or any other company value, throws
		/// IllegalArgumentException instead of returning a default.
		/// </summary>
		public virtual System.String getExtraServiceCode(GroundOperatingCompany operatingComany)
		{
			if (operatingComany == null)
				throw new java.lang.IllegalArgumentException("GroundCustomerProfile.getExtraServiceCode was passed null");
			else if (operatingComany == GroundOperatingCompany.GROUND)
				return extraServiceCode;
			else if (operatingComany == GroundOperatingCompany.HOME_DELIVERY)
				return fhdExtraServiceCode;
			// Reached only when the company matched neither branch; the message includes the value
			// that was passed.
			throw new java.lang.IllegalArgumentException("GroundCustomerProfile.getExtraServiceCode was passed: " + operatingComany);
		}
	}
}
