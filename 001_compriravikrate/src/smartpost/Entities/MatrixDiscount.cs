/*
 * Holds one matrix discount row: account, product and origin country, a zone and weight band with
 * a unit of measure, a discount value, and start, end and last-update strings. Both constructors
 * start every string at "" and every int at 0, and the copy constructor then overwrites each field
 * from the source. equals compares all eleven fields one by one and stops at the first difference.
 */
namespace com.priravik.rate.smartpost.Entities
{
    using System;
    using ms = com.ms.vjsharp.lang;
    [com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
    public class MatrixDiscount : java.io.Serializable
    {
        private string accountNumber;
        private string productCode;
        private string originCountryCode;
        private int zoneNum;
        private string unitOfMeasure;
        /// <summary>
        /// Nothing here checks that lowWeight is at most highWeight; both are stored as given.
        /// </summary>
        private int lowWeight;
        private int highWeight;
        /// <summary>
        /// Held as an int, so fractional values cannot be stored, and no setter checks the range.
        /// </summary>
        private int discountPct;
        /// <summary>
        /// The date strings are never parsed here, so any text, including "", is accepted.
        /// </summary>
        private string startDate;
        private string endDate;
        private string lastUpdate;
        private const long serialVersionUID = 1L;
        /// <summary>
        /// Fresh instances have "" in every string field and 0 in every int field, so getters
        /// return null only after a setter is given null.
        /// </summary>
        public MatrixDiscount()
        {
            accountNumber = "";
            productCode = "";
            originCountryCode = "";
            zoneNum = 0;
            unitOfMeasure = "";
            lowWeight = 0;
            highWeight = 0;
            discountPct = 0;
            startDate = "";
            endDate = "";
            lastUpdate = "";
        }
        /// <summary>
        /// The defaults are set first and then overwritten by the copies, so the result matches the
        /// source field for field. The private fields of o are read directly, so any overridden
        /// getters on o are bypassed. A null o throws NullReferenceException at the first copy.
        /// </summary>
        public MatrixDiscount(MatrixDiscount o)
        {
            accountNumber = "";
            productCode = "";
            originCountryCode = "";
            zoneNum = 0;
            unitOfMeasure = "";
            lowWeight = 0;
            highWeight = 0;
            discountPct = 0;
            startDate = "";
            endDate = "";
            lastUpdate = "";
            accountNumber = o.accountNumber;
            productCode = o.productCode;
            originCountryCode = o.originCountryCode;
            zoneNum = o.zoneNum;
            unitOfMeasure = o.unitOfMeasure;
            lowWeight = o.lowWeight;
            highWeight = o.highWeight;
            discountPct = o.discountPct;
            startDate = o.startDate;
            endDate = o.endDate;
            lastUpdate = o.lastUpdate;
        }
        /// <summary>
        /// This is an overload, not an override of Equals(object), so only calls with a
        /// MatrixDiscount-typed argument reach it. Two rows that differ only in lastUpdate are
        /// unequal. A null o throws NullReferenceException.
        /// </summary>
        public virtual bool equals(MatrixDiscount o)
        {
            if (!ms.StringImpl.equals(accountNumber, o.accountNumber))
                return false;
            if (!ms.StringImpl.equals(productCode, o.productCode))
                return false;
            if (!ms.StringImpl.equals(originCountryCode, o.originCountryCode))
                return false;
            if (zoneNum != o.zoneNum)
                return false;
            if (!ms.StringImpl.equals(unitOfMeasure, o.unitOfMeasure))
                return false;
            if (lowWeight != o.lowWeight)
                return false;
            if (highWeight != o.highWeight)
                return false;
            if (discountPct != o.discountPct)
                return false;
            if (!ms.StringImpl.equals(startDate, o.startDate))
                return false;
            if (!ms.StringImpl.equals(endDate, o.endDate))
                return false;
            if (!ms.StringImpl.equals(lastUpdate, o.lastUpdate))
                return false;
            return true;
        }
        public virtual string getAccountNumber()
        {
            return accountNumber;
        }
        public virtual void setAccountNumber(string _accountNumber)
        {
            accountNumber = _accountNumber;
        }
        public virtual string getProductCode()
        {
            return productCode;
        }
        public virtual void setProductCode(string _productCode)
        {
            productCode = _productCode;
        }
        public virtual string getOriginCountryCode()
        {
            return originCountryCode;
        }
        public virtual void setOriginCountryCode(string _originCountryCode)
        {
            originCountryCode = _originCountryCode;
        }
        public virtual int getZoneNum()
        {
            return zoneNum;
        }
        public virtual void setZoneNum(int _zoneNum)
        {
            zoneNum = _zoneNum;
        }
        public virtual string getUnitOfMeasure()
        {
            return unitOfMeasure;
        }
        public virtual void setUnitOfMeasure(string _unitOfMeasure)
        {
            unitOfMeasure = _unitOfMeasure;
        }
        public virtual int getLowWeight()
        {
            return lowWeight;
        }
        public virtual void setLowWeight(int _lowWeight)
        {
            lowWeight = _lowWeight;
        }
        public virtual int getHighWeight()
        {
            return highWeight;
        }
        public virtual void setHighWeight(int _highWeight)
        {
            highWeight = _highWeight;
        }
        public virtual int getDiscountPct()
        {
            return discountPct;
        }
        public virtual void setDiscountPct(int _discountPct)
        {
            discountPct = _discountPct;
        }
        public virtual string getStartDate()
        {
            return startDate;
        }
        public virtual void setStartDate(string _startDate)
        {
            startDate = _startDate;
        }
        public virtual string getEndDate()
        {
            return endDate;
        }
        public virtual void setEndDate(string _endDate)
        {
            endDate = _endDate;
        }
        public virtual string getLastUpdate()
        {
            return lastUpdate;
        }
        public virtual void setLastUpdate(string _lastUpdate)
        {
            lastUpdate = _lastUpdate;
        }
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [com.ms.vjsharp.cor.JavaFlags(4227077)]
        public virtual object MemberwiseClone()
        {
            // Returns the shallow copy from base.MemberwiseClone, so string fields refer to the
            // same strings and ints are copied.
            ms.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        [com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            // Delegates string conversion to the vjsharp runtime's jloToString helper.
            return ms.ObjectImpl.jloToString(this);
        }
    }
}
