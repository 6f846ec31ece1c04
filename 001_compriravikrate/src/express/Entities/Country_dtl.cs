/*
 * Carries one country's code, name, currency code and six single-character flags as a serializable
 * value object. Each field has a virtual get/set pair that stores whatever it is given. The copy
 * constructor rebuilds an instance by reading every getter of the source and passing each value to
 * the matching setter.
 */
namespace com.priravik.rate.express.Entities
{
    using System;
    using ms = com.ms.vjsharp.lang;
    [com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
    public class Country_dtl : java.io.Serializable
    {
        private string countryCode;
        private string countryName;
        private string currencyCode;
        /// <summary>
        /// The flags are plain chars with no check on their values. A default-constructed instance
        /// holds '\0' in each flag and null in each string field.
        /// </summary>
        private char ipdServiceFlag;
        private char countryLevelFlag;
        private char ipfsServiceFlag;
        private char iesServiceFlag;
        private char iedServiceFlag;
        private char iefServiceFlag;


        public virtual string getCountryCode()
        {
            return countryCode;
        }
        public virtual void setCountryCode(string _countryCode)
        {
            countryCode = _countryCode;
        }
        public virtual string getCountryName()
        {
            return countryName;
        }
        public virtual void setCountryName(string _countryName)
        {
            countryName = _countryName;
        }
        public virtual string getCurrencyCode()
        {
            return currencyCode;
        }
        public virtual void setCurrencyCode(string _currencyCode)
        {
            currencyCode = _currencyCode;
        }
        public virtual char getIpdServiceFlag()
        {
            return ipdServiceFlag;
        }
        public virtual void setIpdServiceFlag(char _ipdServiceFlag)
        {
            ipdServiceFlag = _ipdServiceFlag;
        }
        public virtual char getCountryLevelFlag()
        {
            return countryLevelFlag;
        }
        public virtual void setCountryLevelFlag(char _countryLevelFlag)
        {
            countryLevelFlag = _countryLevelFlag;
        }
        public virtual char getIpfsServiceFlag()
        {
            return ipfsServiceFlag;
        }
        public virtual void setIpfsServiceFlag(char _ipfsServiceFlag)
        {
            ipfsServiceFlag = _ipfsServiceFlag;
        }
        public virtual char getIesServiceFlag()
        {
            return iesServiceFlag;
        }
        public virtual void setIesServiceFlag(char _iesServiceFlag)
        {
            iesServiceFlag = _iesServiceFlag;
        }
        public virtual char getIedServiceFlag()
        {
            return iedServiceFlag;
        }
        public virtual void setIedServiceFlag(char _iedServiceFlag)
        {
            iedServiceFlag = _iedServiceFlag;
        }
        public virtual char getIefServiceFlag()
        {
            return iefServiceFlag;
        }
        public virtual void setIefServiceFlag(char _iefServiceFlag)
        {
            iefServiceFlag = _iefServiceFlag;
        }
        /// <summary>
        /// Leaves every field at its type default; callers fill it through the setters.
        /// </summary>
        public Country_dtl()
        {
        }
        /// <summary>
        /// Copies all nine fields through the virtual setters, so a subclass override of a setter
        /// runs during copying. Strings are copied as references, which is harmless because strings
        /// are immutable. A null value throws NullReferenceException on the first getter call.
        /// </summary>
        public Country_dtl(Country_dtl value)
        {
            setCountryCode(value.getCountryCode());
            setCountryName(value.getCountryName());
            setCurrencyCode(value.getCurrencyCode());
            setIpdServiceFlag(value.getIpdServiceFlag());
            setCountryLevelFlag(value.getCountryLevelFlag());
            setIpfsServiceFlag(value.getIpfsServiceFlag());
            setIesServiceFlag(value.getIesServiceFlag());
            setIedServiceFlag(value.getIedServiceFlag());
            setIefServiceFlag(value.getIefServiceFlag());
        }

        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [com.ms.vjsharp.cor.JavaFlags(4227077)]
        public virtual object MemberwiseClone()
        {
            ms.ObjectImpl.clone(this);
            // Returns the shallow copy made by base.MemberwiseClone; the result of
            // ObjectImpl.clone is not used.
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
