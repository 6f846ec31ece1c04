/*
 * Holds one matrix discount row, set through plain accessors: an account, a service code, a
 * country code, a zone, a unit of measure, a from/to weight range and a discount percentage. The
 * copy constructor copies all eight fields, and equals compares them exactly.
 */
using System;

namespace com.priravik.rate.ground.Entities
{
    public class MatrixDiscount : java.io.Serializable
    {
        public virtual System.String getAccountNumber()
        {
            return accountNumber;
        }
        public virtual void setAccountNumber(System.String _accountNumber)
        {
            accountNumber = _accountNumber;
        }

        public virtual int getServiceCode()
        {
            return serviceCode;
        }
        public virtual void setServiceCode(int _serviceCode)
        {
            serviceCode = _serviceCode;
        }
        public virtual System.String getCountryCode()
        {
            return countryCode;
        }
        public virtual void setCountryCode(System.String _countryCode)
        {
            countryCode = _countryCode;
        }
        public virtual int getZoneNum()
        {
            return zoneNum;
        }
        public virtual void setZoneNum(int _zoneNum)
        {
            zoneNum = _zoneNum;
        }
        public virtual System.String getUnitOfMeasure()
        {
            return unitOfMeasure;
        }
        public virtual void setUnitOfMeasure(System.String _unitOfMeasure)
        {
            unitOfMeasure = _unitOfMeasure;
        }

        /// <summary>
        /// Nothing here enforces fromWeight &lt;= toWeight or ties the two ends together.
        /// </summary>
        public virtual double getFromWeight()
        {
            return fromWeight;
        }
        public virtual void setFromWeight(double _fromWeight)
        {
            fromWeight = _fromWeight;
        }
        public virtual double getToWeight()
        {
            return toWeight;
        }
        public virtual void setToWeight(double _toWeight)
        {
            toWeight = _toWeight;
        }
        public virtual double getDiscountPercent()
        {
            return discountPercent;
        }
        public virtual void setDiscountPercent(double _discountPercent)
        {
            discountPercent = _discountPercent;
        }

        /// <summary>
        /// The empty constructor leaves these strings null and the numbers 0; equals cannot be
        /// called on such an instance until the three string fields are set.
        /// </summary>
        private System.String accountNumber;
        private int serviceCode;
        private System.String countryCode;
        private int zoneNum;
        private System.String unitOfMeasure;
        private double fromWeight;
        private double toWeight;
        private double discountPercent;

        private const long serialVersionUID = 1L;

        /// <summary> Empty constructor</summary>
        public MatrixDiscount()
        {
        }

        /// <summary> copy constructor</summary>
        public MatrixDiscount(MatrixDiscount value)
        {
            setAccountNumber(value.getAccountNumber());
            setServiceCode(value.getServiceCode());
            setCountryCode(value.getCountryCode());
            setZoneNum(value.getZoneNum());
            setUnitOfMeasure(value.getUnitOfMeasure());
            // The (System.Double) casts change nothing, since System.Double and double are the
            // same type in C#.
            setFromWeight((System.Double)value.getFromWeight());
            setToWeight((System.Double)value.getToWeight());
            setDiscountPercent((System.Double)value.getDiscountPercent());
        }

        /// <param name="value">Object to Compare.
        /// </param>
        public virtual bool equals(MatrixDiscount value)
        {
            // This lowercase equals is an overload, not an override of Object.Equals, so Equals
            // calls and hash-based collections do not use it. It needs a non-null value, and
            // non-null account number, country code and unit of measure on this instance, because
            // members are called on them. Strings compare ordinally and case-sensitively.
            if (!this.getAccountNumber().Equals(value.getAccountNumber()))
                return false;
            if (this.getServiceCode() != value.getServiceCode())
                return false;
            if (!this.getCountryCode().Equals(value.getCountryCode()))
                return false;
            if (this.getZoneNum() != value.getZoneNum())
                return false;
            if (!this.getUnitOfMeasure().Equals(value.getUnitOfMeasure()))
                return false;
            // Weights and percentage compare with exact !=: 10.0 matches 10.0, but a value
            // computed as 0.1 + 0.2 differs from a stored 0.3.
            if (this.getFromWeight() != value.getFromWeight())
                return false;
            if (this.getToWeight() != value.getToWeight())
                return false;
            if (this.getDiscountPercent() != value.getDiscountPercent())
                return false;

            return true;
        }

    }

}
