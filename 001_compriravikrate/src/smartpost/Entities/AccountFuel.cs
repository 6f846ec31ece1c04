using System;

namespace com.priravik.rate.smartpost.Entities
{
    /// <summary>
    /// Serializable record of fuel percentages for one account, keyed by accountNumber and bounded
    /// by start and end date strings.
    /// </summary>
    [Serializable]
    public class AccountFuel
    {
        // primary key
        private String accountNumber;

        private int fuelPercentage;

        private String actionCode;

        private int fuelCapPercentage;

        // effective dates
        private String startDate;
        private String endDate;

        // other fields
        private String lastUpdate;
        private String freezeDate;

        // don't ships without this!
        private const long serialVersionUID = 1L;

        // constructors
        /** Default constructor */
        public AccountFuel()
        {

            // initialize primary key
            accountNumber = "";

            // initialize nonnull members that are not primary keys
            fuelPercentage = 0;
            // Every string member starts as an empty string rather than null, so String.Equals in
            // equals compares values even on a fresh instance.
            actionCode = "";
            fuelCapPercentage = 0;
            startDate = "";
            endDate = "";
            lastUpdate = "";
            freezeDate = "";

        } // end default ctor

        /** Copy constructor */
        public AccountFuel(AccountFuel o)
        {

            // initialize primary key
            accountNumber = "";

            // initialize nonnull members that are not primary keys
            fuelPercentage = 0;
            // The defaults are set first so members not taken from o still hold the same values a
            // default-built instance has.
            actionCode = "";
            fuelCapPercentage = 0;
            startDate = "";
            endDate = "";
            lastUpdate = "";
            freezeDate = "";


            // copy values from o to this

            fuelPercentage = o.fuelPercentage;

            // The primary key, actionCode and fuelCapPercentage are taken from o as well.
            accountNumber = o.accountNumber;

            actionCode = o.actionCode;

            fuelCapPercentage = o.fuelCapPercentage;

            startDate = o.startDate;

            endDate = o.endDate;

            lastUpdate = o.lastUpdate;

            freezeDate = o.freezeDate;

        } // end copy constructor

        /// <summary>
        /// Compares five of the members the copy constructor copies, so a copy always compares
        /// equal to its source. A null o throws on the first member access.
        /// </summary>
        public virtual Boolean equals(AccountFuel o)
        {

            // compare all members in o to this
            if ((this.fuelPercentage != o.fuelPercentage))
                return false;
            // String.Equals with two arguments is ordinal and treats two nulls as equal.
            if (!String.Equals(this.startDate, o.startDate))
                return false;
            if (!String.Equals(this.endDate, o.endDate))
                return false;
            if (!String.Equals(this.lastUpdate, o.lastUpdate))
                return false;
            if (!String.Equals(this.freezeDate, o.freezeDate))
                return false;

            return true;

        } //end equals

        // get/set methods for accessing individual members

        public virtual String getAccountNumber()
        {
            return this.accountNumber;
        }

        public virtual void setAccountNumber(String _accountNumber)
        {
            this.accountNumber = _accountNumber;
        }

        public virtual int getFuelPercentage()
        {
            return this.fuelPercentage;
        }

        public virtual void setFuelPercentage(int _fuelPercentage)
        {
            this.fuelPercentage = _fuelPercentage;
        }

        public virtual String getActionCode()
        {
            return this.actionCode;
        }

        public virtual void setActionCode(String _actionCode)
        {
            this.actionCode = _actionCode;
        }

        public virtual int getFuelCapPercentage()
        {
            return this.fuelCapPercentage;
        }

        public virtual void setFuelCapPercentage(int _fuelCapPercentage)
        {
            this.fuelCapPercentage = _fuelCapPercentage;
        }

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

        public virtual String getLastUpdate()
        {
            return this.lastUpdate;
        }

        public virtual void setLastUpdate(String _lastUpdate)
        {
            this.lastUpdate = _lastUpdate;
        }

        public virtual String getFreezeDate()
        {
            return this.freezeDate;
        }

        public virtual void setFreezeDate(String _freezeDate)
        {
            this.freezeDate = _freezeDate;
        }

        // clone method
        public virtual Object MemberwiseClone()
        {
            // The clone runs through the J# runtime before the shallow copy, the same way as in
            // every class here; reference members stay shared with the clone.
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        } // end clone

        // toString method
        public override String ToString()
        {
            // Java-style identity string: the full type name, then the hash code in hexadecimal.
            return (this).GetType().FullName + "@" + Convert.ToString((this).GetHashCode(), 16);
        } // end toString

    } // end class AccountFuel


} // end package Entities
