/*
 * Holds a serializable postal band: effective dates, an account number, a country list holder and
 * a band line, with get/set pairs. isCountryInList checks one code against the holder's codes. The
 * copy constructor copies references, so a copy shares its nested objects with its source.
 */
using System;

namespace com.priravik.rate.express.Entities
{
    [Serializable]
    public class BandPostal
    {

        // don't ships without this!
        private const long serialVersionUID = 1L;

        // initialize nonnull members
        private String startDate;
        private String endDate;
        private String accountNumber;
        /// <summary>
        /// Must be set before isCountryInList, which dereferences it and its code array with no
        /// null check.
        /// </summary>
        private BandPostal_CountryInfo countryList;
        private BandPostal_AmountInfo bandLine;

        /// <summary>isCountryInList</summary>
        /// <returns>boolean</returns>
        /// <param>countryCode</param>
        public virtual Boolean isCountryInList(String countryCode)
        {
            // Linear scan with the current culture, ignoring case, so "us" matches "US". An empty
            // array gives false, and a null countryCode matches only a null entry.
            String[] countries = countryList.getCountryCodes();
            Int32 len = countries.Length;
            for (Int32 k = 0; k < len; k++)
                if (String.Equals(countryCode, countries[k], StringComparison.CurrentCultureIgnoreCase))
                    return true;
            return false;
        } // end isCountryInList

        // get/set methods for accessing individual members
        public virtual String getStartDate()
        {
            return this.startDate;
        }

        public virtual void setStartDate(String _startDate)
        {
            this.startDate = _startDate;
        }

        public virtual String getEndDate()
        {
            return this.endDate;
        }

        public virtual void setEndDate(String _endDate)
        {
            this.endDate = _endDate;
        }

        public virtual String getAccountNumber()
        {
            return this.accountNumber;
        }

        public virtual void setAccountNumber(String _accountNumber)
        {
            this.accountNumber = _accountNumber;
        }

        public virtual BandPostal_CountryInfo getCountryList()
        {
            return this.countryList;
        }

        public virtual void setCountryList(BandPostal_CountryInfo _countryList)
        {
            this.countryList = _countryList;
        }

        public virtual BandPostal_AmountInfo getBandLine()
        {
            return this.bandLine;
        }

        public virtual void setBandLine(BandPostal_AmountInfo _bandLine)
        {
            this.bandLine = _bandLine;
        }

        // default constructor
        public BandPostal()
        {
        }

        // copy constructor
        public BandPostal(BandPostal value)
        {
            // copy individual members from value
            this.setStartDate(value.getStartDate());
            this.setEndDate(value.getEndDate());
            this.setAccountNumber(value.getAccountNumber());
            // Shallow copy: the CountryInfo and AmountInfo objects are shared with value, so a
            // change through either instance shows in both. A null value throws on the first
            // getter.
            this.setCountryList(value.getCountryList());
            this.setBandLine(value.getBandLine());
        } // end copy constructor


        // clone method
        public virtual Object MemberwiseClone()
        {
            // base.MemberwiseClone is also shallow, sharing the two nested objects.
            return base.MemberwiseClone();
        } // end clone

        // toString method
        public override String ToString()
        {
            // Gives type name and hex hash code, not field values, so it cannot tell two bands
            // apart by content.
            return (this).GetType().FullName + "@" + Convert.ToString((this).GetHashCode(), 16);
        } // end toString


    } // end class BandPostal


} // end package Entities
