/*
 * Serializable record of a fuel percentage with start, end, index start, index end and last-update
 * dates, all kept as plain strings. Both constructors start every field at 0 or the empty string.
 * The copy constructor then takes each value from the source, and equals compares all six fields.
 */
using System;
using CSharp = com.ms.vjsharp.lang;
namespace com.priravik.rate.smartpost.Entities
{


    public class IndexedListFuel : java.io.Serializable
    {
        /// <summary>
        /// Fixed version number for the serialized form.
        /// </summary>
        private const long serialVersionUID = 1;
        private int fuelPercentage;
        /// <summary>
        /// Dates are held as text with no parsing or format check, so the setters accept any
        /// string.
        /// </summary>
        private String startDate;
        private String endDate;
        private String indexStartDate;
        private String indexEndDate;
        private String lastUpdate;

        public IndexedListFuel()
        {
            this.fuelPercentage = 0;
            this.startDate = "";
            this.endDate = "";
            this.indexStartDate = "";
            this.indexEndDate = "";
            this.lastUpdate = "";
        }

        /// <summary>
        /// Field-by-field copy of all six values; the strings are shared rather than duplicated,
        /// and a null source throws a NullReferenceException.
        /// </summary>
        public IndexedListFuel(IndexedListFuel o)
        {
            this.fuelPercentage = 0;
            this.startDate = "";
            this.endDate = "";
            this.indexStartDate = "";
            this.indexEndDate = "";
            this.lastUpdate = "";
            this.fuelPercentage = o.fuelPercentage;
            this.startDate = o.startDate;
            this.endDate = o.endDate;
            this.indexStartDate = o.indexStartDate;
            this.indexEndDate = o.indexEndDate;
            this.lastUpdate = o.lastUpdate;
        }

        /// <summary>
        /// An overload taking IndexedListFuel, not an override of Object.Equals, so collections and
        /// callers of Equals(object) do not use it, and GetHashCode is unchanged. A null argument
        /// throws a NullReferenceException at the first field read.
        /// </summary>
        public virtual bool equals(IndexedListFuel o)
        {
            if (this.fuelPercentage != o.fuelPercentage)
                return false;
            if (!CSharp.StringImpl.equals(this.startDate, o.startDate))
                return false;
            if (!CSharp.StringImpl.equals(this.endDate, o.endDate))
                return false;
            if (!CSharp.StringImpl.equals(this.indexStartDate, o.indexStartDate))
                return false;
            if (!CSharp.StringImpl.equals(this.indexEndDate, o.indexEndDate))
                return false;
            if (!CSharp.StringImpl.equals(this.lastUpdate, o.lastUpdate))
                return false;
            return true;
        }

        public virtual int getFuelPercentage()
        {
            return this.fuelPercentage;
        }

        /// <summary>
        /// No range check: any int is stored as the percentage.
        /// </summary>
        public virtual void setFuelPercentage(int _fuelPercentage)
        {
            this.fuelPercentage = _fuelPercentage;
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

        public virtual String getIndexStartDate()
        {
            return this.indexStartDate;
        }

        public virtual void setIndexStartDate(String _indexStartDate)
        {
            this.indexStartDate = _indexStartDate;
        }

        public virtual String getIndexEndDate()
        {
            return this.indexEndDate;
        }

        public virtual void setIndexEndDate(String _indexEndDate)
        {
            this.indexEndDate = _indexEndDate;
        }

        public virtual String getLastUpdate()
        {
            return this.lastUpdate;
        }

        public virtual void setLastUpdate(String _lastUpdate)
        {
            this.lastUpdate = _lastUpdate;
        }

        /// <summary>
        /// The clone is a shallow copy; since the fields are an int and strings, it holds the same
        /// values the copy constructor would give.
        /// </summary>
        public virtual object MemberwiseClone()
        {
            CSharp.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        public override string ToString()
        {
            return CSharp.ObjectImpl.jloToString(this);
        }
    }

}
