/*
 * Holds an account's base discount for a service code, country and zone as a serializable value
 * object. Besides get/set pairs, it offers a copy constructor that copies all five fields through
 * the setters. It also has an equals overload that compares those same five fields in order and
 * stops at the first difference.
 */
namespace com.priravik.rate.ground.Entities
{ 
    using System;
    using ms = com.ms.vjsharp.lang;
    [com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
    public class BaseDiscount : java.io.Serializable
    {
        private String accountNumber;
        private int serviceCode;
        private String countryCode;
        private int zoneNum;
        /// <summary>
        /// Stored as given with no range check, so negative or over-100 values are kept.
        /// </summary>
        private double discountPercent;
        private const long serialVersionUID = 1L;

        public virtual String getAccountNumber()
        {
            return accountNumber;
        }
        public virtual void setAccountNumber(String _accountNumber)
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
        public virtual String getCountryCode()
        {
            return countryCode;
        }
        public virtual void setCountryCode(String _countryCode)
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
        public virtual double getDiscountPercent()
        {
            return discountPercent;
        }
        public virtual void setDiscountPercent(double _discountPercent)
        {
            discountPercent = _discountPercent;
        }
        public BaseDiscount()
        {
        }
        /// <summary>
        /// A null value throws NullReferenceException. String fields are shared, which is harmless
        /// because strings are immutable.
        /// </summary>
        public BaseDiscount(BaseDiscount value)
        {
            setAccountNumber(value.getAccountNumber());
            setServiceCode(value.getServiceCode());
            setCountryCode(value.getCountryCode());
            setZoneNum(value.getZoneNum());
            setDiscountPercent(value.getDiscountPercent());
        }
        /// <summary>
        /// This overload takes a BaseDiscount rather than overriding Equals(object), so calls made
        /// with an object-typed argument do not reach it. A null argument throws
        /// NullReferenceException.
        /// </summary>
        public virtual bool equals(BaseDiscount value)
        {
            if (!ms.StringImpl.equals(getAccountNumber(), value.getAccountNumber()))
                return false;
            if (getServiceCode() != value.getServiceCode())
                return false;
            if (!ms.StringImpl.equals(getCountryCode(), value.getCountryCode()))
                return false;
            if (getZoneNum() != value.getZoneNum())
                return false;
            // This is an exact double comparison: 10.5 and 10.5 match, but values that differ only
            // in a low bit after arithmetic count as different.
            if (getDiscountPercent() != value.getDiscountPercent())
                return false;
            return true;
        }
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [com.ms.vjsharp.cor.JavaFlags(4227077)]
        public virtual object MemberwiseClone()
        {
            ms.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        [com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return ms.ObjectImpl.jloToString(this);
        }
    }
}
