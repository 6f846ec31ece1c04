/*
 * Holds a fuel percentage for an operating company, together with two date ranges kept as strings,
 * one for the entry and one for the index. Every string starts empty and the percent starts at 0.
 * The copy constructor takes all six fields from the source. Field-by-field comparison is offered
 * through a lowercase equals overload.
 */
namespace com.priravik.rate.ground.Entities {
    using System;
    using java.lang;
    using com.ms.vjsharp.lang;
    
    public class GroundIndexedListFuel : java.io.Serializable {
        private string operatingCompany;
        private string startDate;
        private string endDate;
        private string indexStartDate;
        private string indexEndDate;
        /// <summary>
        /// A whole number; no scale or range is applied here.
        /// </summary>
        private int fuelPercent;
        private const long serialVersionUID = 1L;
        public GroundIndexedListFuel() {
            operatingCompany = "";
            startDate = "";
            endDate = "";
            indexStartDate = "";
            indexEndDate = "";
            fuelPercent = 0;
        }
        /// <summary>
        /// Copying string references is enough because .NET strings are immutable. A later setter
        /// call on either object replaces a reference rather than altering shared text.
        /// </summary>
        public GroundIndexedListFuel(GroundIndexedListFuel o) {
            operatingCompany = "";
            startDate = "";
            endDate = "";
            indexStartDate = "";
            indexEndDate = "";
            fuelPercent = 0;
            operatingCompany = o.operatingCompany;
            startDate = o.startDate;
            endDate = o.endDate;
            indexStartDate = o.indexStartDate;
            indexEndDate = o.indexEndDate;
            fuelPercent = o.fuelPercent;
        }
        /// <summary>
        /// Because this takes a GroundIndexedListFuel parameter, it is an overload and does not
        /// override Object.Equals. A null argument throws NullReferenceException at the first field
        /// access. All six fields must match.
        /// </summary>
        public virtual bool equals(GroundIndexedListFuel o) {
            if (!StringImpl.equals(this.operatingCompany, o.operatingCompany)) return false;
            if (!StringImpl.equals(this.startDate, o.startDate)) return false;
            if (!StringImpl.equals(this.endDate, o.endDate)) return false;
            if (!StringImpl.equals(this.indexStartDate, o.indexStartDate)) return false;
            if (!StringImpl.equals(this.indexEndDate, o.indexEndDate)) return false;
            if (this.fuelPercent != o.fuelPercent) return false;
            return true;
        }
        public virtual string getOperatingCompany() {
            return operatingCompany;
        }
        public virtual void setOperatingCompany(string _operatingCompany) {
            operatingCompany = _operatingCompany;
        }
        public virtual string getStartDate() {
            return startDate;
        }
        public virtual void setStartDate(string _startDate) {
            startDate = _startDate;
        }
        public virtual string getEndDate() {
            return endDate;
        }
        public virtual void setEndDate(string _endDate) {
            endDate = _endDate;
        }
        public virtual string getIndexStartDate() {
            return indexStartDate;
        }
        public virtual void setIndexStartDate(string _indexStartDate) {
            indexStartDate = _indexStartDate;
        }
        public virtual string getIndexEndDate() {
            return indexEndDate;
        }
        public virtual void setIndexEndDate(string _indexEndDate) {
            indexEndDate = _indexEndDate;
        }
        public virtual int getFuelPercent() {
            return fuelPercent;
        }
        public virtual void setFuelPercent(int _fuelPercent) {
            fuelPercent = _fuelPercent;
        }
    }
}
