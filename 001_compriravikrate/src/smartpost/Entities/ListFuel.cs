/*
 * Carries one fuel surcharge entry as a percentage with start, end and last-update date strings,
 * plus a copy constructor and a field-by-field comparison. Fields start as 0 and empty strings, so
 * a default instance compares without null errors until a setter stores null.
 */
namespace com.priravik.rate.smartpost.Entities {
    using System;
    /// <summary>
    /// This class represents a single Fuel Surcharge entry.
    /// </summary>
    public class ListFuel : java.io.Serializable {
        private int fuelPercentage;
        private string startDate;
        private string endDate;
        private string lastUpdate;
        private const long serialVersionUID = 1L;
        public ListFuel() {
            this.fuelPercentage = 0;
            this.startDate = "";
            this.endDate = "";
            this.lastUpdate = "";
        }

        /// <summary>
        /// The empty defaults are immediately overwritten with o's values; o must be non-null, and
        /// its string references are shared rather than duplicated.
        /// </summary>
        public ListFuel(ListFuel o) {
            this.fuelPercentage = 0;
            this.startDate = "";
            this.endDate = "";
            this.lastUpdate = "";
            this.fuelPercentage = o.fuelPercentage;
            this.startDate = o.startDate;
            this.endDate = o.endDate;
            this.lastUpdate = o.lastUpdate;
        }

        /// <summary>
        /// Named equals in lower case, so it does not override object.Equals, and collections and
        /// == keep reference semantics. It returns false at the first differing field, checked in
        /// the order percentage, start, end, last update. Both o and this entry's strings must be
        /// non-null.
        /// </summary>
        public virtual bool equals(com.priravik.rate.smartpost.Entities.ListFuel o) {
            if (this.fuelPercentage != o.fuelPercentage)
                return false;
            if (!this.startDate.Equals(o.startDate))
                return false;
            if (!this.endDate.Equals(o.endDate))
                return false;
            if (!this.lastUpdate.Equals(o.lastUpdate))
                return false;
            return true;
        }

        public virtual int getFuelPercentage() {
            return fuelPercentage;
        }

        public virtual void setFuelPercentage(int _fuelPercentage) {
            this.fuelPercentage = _fuelPercentage;
        }

        public virtual string getStartDate() {
            return startDate;
        }

        public virtual void setStartDate(string _startDate) {
            this.startDate = _startDate;
        }

        public virtual string getEndDate() {
            return endDate;
        }

        public virtual void setEndDate(string _endDate) {
            this.endDate = _endDate;
        }

        public virtual string getLastUpdate() {
            return lastUpdate;
        }

        public virtual void setLastUpdate(string _lastUpdate) {
            this.lastUpdate = _lastUpdate;
        }
    }
}
