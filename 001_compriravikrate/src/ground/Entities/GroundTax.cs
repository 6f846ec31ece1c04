/*
 * Holds one ground tax rule: origin and destination country and state or province, minimum and
 * maximum charge, tax type and subtype, tax percentage, and start and end dates kept as strings.
 * Both constructors start every string at "" and every number at zero. The copy constructor then
 * takes all eleven values from another instance. equals compares the same eleven values one by one
 * and stops at the first difference; apart from these, the class has only unchecked get/set pairs.
 */
using System;



namespace com.priravik.rate.ground.Entities
{
    [Serializable]
    public class GroundTax
    {

        private String originCountryCode;
        private String originStateOrProvince;
        private String destinationCountryCode;
        private String destinationStateOrProvince;
        /// <summary>
        /// Minimum, maximum and percentage are doubles. Nothing here checks that the minimum is
        /// below the maximum or that the percentage falls in any range.
        /// </summary>
        private double chargeMinimumAmount;
        private double chargeMaximumAmount;
        private String taxTypeCode;
        private int taxSubTypeCode;
        private double taxPercentage;
        /// <summary>
        /// Dates are text and compare as strings, so two spellings of the same day count as
        /// different values in equals.
        /// </summary>
        private String startDate;
        private String endDate;

        /// <summary>
        /// Strings start as "" rather than null, so a fresh instance has no null fields until a
        /// setter stores one.
        /// </summary>
        public GroundTax()
        {
            originCountryCode = "";
            originStateOrProvince = "";
            destinationCountryCode = "";
            destinationStateOrProvince = "";
            chargeMinimumAmount = 0.0;
            chargeMaximumAmount = 0.0;
            taxTypeCode = "";
            taxSubTypeCode = 0;
            taxPercentage = 0.0;
            startDate = "";
            endDate = "";
        }

        /// <summary>
        /// The defaults are all overwritten by the values of o, including any nulls o holds. A null
        /// o throws.
        /// </summary>
        public GroundTax(GroundTax o)
        {
            originCountryCode = "";
            originStateOrProvince = "";
            destinationCountryCode = "";
            destinationStateOrProvince = "";
            chargeMinimumAmount = 0.0;
            chargeMaximumAmount = 0.0;
            taxTypeCode = "";
            taxSubTypeCode = 0;
            taxPercentage = 0.0;
            startDate = "";
            endDate = "";
            originCountryCode = o.originCountryCode;
            originStateOrProvince = o.originStateOrProvince;
            destinationCountryCode = o.destinationCountryCode;
            destinationStateOrProvince = o.destinationStateOrProvince;
            chargeMinimumAmount = o.chargeMinimumAmount;
            chargeMaximumAmount = o.chargeMaximumAmount;
            taxTypeCode = o.taxTypeCode;
            taxSubTypeCode = o.taxSubTypeCode;
            taxPercentage = o.taxPercentage;
            startDate = o.startDate;
            endDate = o.endDate;
        }

        /// <summary>
        /// This is a plain method, not an override of Object.Equals, and GetHashCode is not
        /// overridden either. So ==, Dictionary and List.Contains still compare references, and
        /// only direct calls to this method compare fields. A null o throws.
        /// </summary>
        public virtual bool equals(GroundTax o)
        {
            // String.Equals is ordinal and case-sensitive, and treats two nulls as equal, so "on"
            // and "ON" differ.
            if (!String.Equals(originCountryCode, o.originCountryCode))
            {
                return false;
            }
            if (!String.Equals(originStateOrProvince, o.originStateOrProvince))
            {
                return false;
            }
            if (!String.Equals(destinationCountryCode, o.destinationCountryCode))
            {
                return false;
            }
            if (!String.Equals(destinationStateOrProvince, o.destinationStateOrProvince))
            {
                return false;
            }
            // Doubles are compared exactly, so 0.1 + 0.2 and 0.3 count as different. A NaN field
            // makes an instance unequal even to itself.
            if (chargeMinimumAmount != o.chargeMinimumAmount)
            {
                return false;
            }
            if (chargeMaximumAmount != o.chargeMaximumAmount)
            {
                return false;
            }
            if (!String.Equals(taxTypeCode, o.taxTypeCode))
            {
                return false;
            }
            if (taxSubTypeCode != o.taxSubTypeCode)
            {
                return false;
            }

            if (taxPercentage != o.taxPercentage)
            {
                return false;
            }
            if (!String.Equals(startDate, o.startDate))
            {
                return false;
            }
            if (!String.Equals(endDate, o.endDate))
            {
                return false;
            }
            return true;
        }

        public virtual String getOriginCountryCode()
        {
            return originCountryCode;
        }

        /// <summary>
        /// Setters store null as given, replacing the "" default, and String.Equals then treats
        /// that null as different from "".
        /// </summary>
        public virtual void setOriginCountryCode(String _originCountryCode)
        {
            originCountryCode = _originCountryCode;
        }

        public virtual String getOriginStateOrProvince()
        {
            return originStateOrProvince;
        }

        public virtual void setOriginStateOrProvince(String _originStateOrProvince)
        {
            originStateOrProvince = _originStateOrProvince;
        }

        public virtual String getDestinationCountryCode()
        {
            return destinationCountryCode;
        }

        public virtual void setDestinationCountryCode(String _destinationCountryCode)
        {
            destinationCountryCode = _destinationCountryCode;
        }

        public virtual String getDestinationStateOrProvince()
        {
            return destinationStateOrProvince;
        }

        public virtual void setDestinationStateOrProvince(String _destinationStateOrProvince)
        {
            destinationStateOrProvince = _destinationStateOrProvince;
        }

        public virtual double getChargeMinimumAmount()
        {
            return chargeMinimumAmount;
        }

        public virtual void setChargeMinimumAmount(double _chargeMinimumAmount)
        {
            chargeMinimumAmount = _chargeMinimumAmount;
        }

        public virtual double getChargeMaximumAmount()
        {
            return chargeMaximumAmount;
        }

        public virtual void setChargeMaximumAmount(double _chargeMaximumAmount)
        {
            chargeMaximumAmount = _chargeMaximumAmount;
        }

        public virtual String getTaxTypeCode()
        {
            return taxTypeCode;
        }

        public virtual void setTaxTypeCode(String _taxTypeCode)
        {
            taxTypeCode = _taxTypeCode;
        }

        public virtual int getTaxSubTypeCode()
        {
            return taxSubTypeCode;
        }

        public virtual void setTaxSubTypeCode(int _taxSubTypeCode)
        {
            taxSubTypeCode = _taxSubTypeCode;
        }

        public virtual double getTaxPercentage()
        {
            return taxPercentage;
        }

        public virtual void setTaxPercentage(double _taxPercentage)
        {
            taxPercentage = _taxPercentage;
        }

        public virtual String getStartDate()
        {
            return startDate;
        }

        public virtual void setStartDate(String _startDate)
        {
            startDate = _startDate;
        }

        public virtual String getEndDate()
        {
            return endDate;
        }

        public virtual void setEndDate(String _endDate)
        {
            endDate = _endDate;
        }

        private static readonly long serialVersionUID = 1L;

    }

}
