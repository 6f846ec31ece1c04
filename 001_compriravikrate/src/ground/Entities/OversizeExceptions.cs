/*
 * Holds a serializable oversize exception for an account: an oversize type code plus pound and
 * kilogram values. It has get/set pairs, a copy constructor and a field-by-field equality check.
 */
using System;
namespace com.priravik.rate.ground.Entities
{

    [Serializable]
    public class OversizeExceptions
    {

        // don't ships without this!


        private const long serialVersionUID = 1L;

        // public member variables
        private String accountNumber;
        private String oversizeType;
        /// <summary>
        /// Int32 values start at 0 until set, so an unset weight cannot be told from a zero one.
        /// </summary>
        private Int32 oversizeLbs;
        private Int32 oversizeKg;

        // get/set methods for accessing individual members
        public virtual String getAccountNumber()
        {
            return this.accountNumber;
        }

        public virtual void setAccountNumber(String _accountNumber)
        {
            this.accountNumber = _accountNumber;
        }

        public virtual String getOversizeType()
        {
            return this.oversizeType;
        }

        public virtual void setOversizeType(String _oversizeType)
        {
            this.oversizeType = _oversizeType;
        }

        public virtual Int32 getOversizeLbs()
        {
            return this.oversizeLbs;
        }

        public virtual void setOversizeLbs(Int32 _oversizeLbs)
        {
            this.oversizeLbs = _oversizeLbs;
        }

        public virtual Int32 getOversizeKg()
        {
            return this.oversizeKg;
        }

        public virtual void setOversizeKg(Int32 _oversizeKg)
        {
            this.oversizeKg = _oversizeKg;
        }

        // standard constructor
        public OversizeExceptions()
        {
        }

        // copy constructor
        public OversizeExceptions(OversizeExceptions value)
        {
            this.setAccountNumber(value.getAccountNumber());
            this.setOversizeType(value.getOversizeType());
            this.setOversizeLbs(value.getOversizeLbs());
            // All four fields are copied. The strings are immutable and the weights are values, so
            // the copy is independent of value. A null value throws.
            this.setOversizeKg(value.getOversizeKg());
        }

        // equals method
        public virtual Boolean equals(OversizeExceptions value)
        {
            // Compares all four fields, with strings compared ordinally and two nulls counting as
            // equal. This is a separate overload, not an override of Equals, so hash-based
            // collections do not use it. A null value throws.
            if (!String.Equals(this.getAccountNumber(), value.getAccountNumber())) return false;
            if (!String.Equals(this.getOversizeType(), value.getOversizeType())) return false;
            if ((this.getOversizeLbs() != value.getOversizeLbs())) return false;
            if ((this.getOversizeKg() != value.getOversizeKg())) return false;
            return true;
        } // end equals

        // clone method
        public virtual Object MemberwiseClone()
        {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        } // end clone

        // toString method
        public override String ToString()
        {
            return (this).GetType().FullName + "@" + Convert.ToString((this).GetHashCode(), 16);
        } // end toString


    } // end class OversizeExceptions


} // end package Entities
