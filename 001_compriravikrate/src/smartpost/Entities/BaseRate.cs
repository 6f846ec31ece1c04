/*
 * Holds one base-rate row. The row has a rate table number, origin and destination countries, a
 * zone, a one-character unit of measure, a weight, the rate amount and three date strings. Both
 * constructors begin from empty strings, zeros and '\0'. The copy constructor then copies each of
 * the ten fields from the source, so the two objects are equal under equals and independent
 * afterwards. equals is an overload, not an override of Object.Equals, so dictionaries and
 * Equals(object) callers ignore it.
 */
using System;
using com.priravik.rate.util;

namespace com.priravik.rate.smartpost.Entities {
	public class BaseRate : System.Object, java.io.Serializable {
		
		private int rateTable;
		private System.String originCountry;
		private System.String destinationCountry;
		private int zoneNum;
		/// <summary>
		/// '\0' marks a unit that has not been set; equals treats two unset units as equal.
		/// </summary>
		private char unitOfMeasure;
		/// <summary>
		/// Weight is a long while the rate amount is an int, so the two are stored and compared in
		/// different integer widths.
		/// </summary>
		private long weight;
		private int baseRate;
		private System.String startDate;
		private System.String endDate;
		private System.String lastUpdate;
		private const long serialVersionUID = 1L;
		
		public BaseRate() {
			rateTable = 0;
			originCountry = "";
			destinationCountry = "";
			zoneNum = 0;
			unitOfMeasure = '\0';
			weight = 0;
			baseRate = 0;
			startDate = "";
			endDate = "";
			lastUpdate = "";
		}
		
		public BaseRate(BaseRate o) {
			rateTable = 0;
			originCountry = "";
			destinationCountry = "";
			zoneNum = 0;
			unitOfMeasure = '\0';
			weight = 0;
			baseRate = 0;
			startDate = "";
			endDate = "";
			lastUpdate = "";
			this.rateTable = o.rateTable;
			this.originCountry = o.originCountry;
			this.destinationCountry = o.destinationCountry;
			this.zoneNum = o.zoneNum;
			this.unitOfMeasure = o.unitOfMeasure;
			this.weight = o.weight;
			this.baseRate = o.baseRate;
			this.startDate = o.startDate;
			this.endDate = o.endDate;
			this.lastUpdate = o.lastUpdate;
		}
		
		/// <summary>
		/// Each field is compared in order, and the first mismatch returns false. For example, two
		/// rows that differ only in zoneNum, 2 against 3, fail at the zone check, and the later
		/// fields are never read. A null o, or a null string on this side, throws
		/// NullReferenceException.
		/// </summary>
		virtual public bool equals(BaseRate o) {
			if (rateTable != o.rateTable)
				return false;
			if (!originCountry.Equals(o.originCountry))
				return false;
			if (!destinationCountry.Equals(o.destinationCountry))
				return false;
			if (zoneNum != o.zoneNum)
				return false;
			if (unitOfMeasure != o.unitOfMeasure)
				return false;
			if (weight != o.weight)
				return false;
			if (baseRate != o.baseRate)
				return false;
			if (!startDate.Equals(o.startDate))
				return false;
			if (!endDate.Equals(o.endDate))
				return false;
			if (!lastUpdate.Equals(o.lastUpdate))
				return false;
			return true;
		}
		
		virtual public int getRateTable() {
			return rateTable;
		}
		
		virtual public void setRateTable(int _rateTable) {
			rateTable = _rateTable;
		}
		
		virtual public System.String getOriginCountry() {
			return originCountry;
		}
		
		virtual public void setOriginCountry(System.String _originCountry) {
			originCountry = _originCountry;
		}
		
		virtual public System.String getDestinationCountry() {
			return destinationCountry;
		}
		
		virtual public void setDestinationCountry(System.String _destinationCountry) {
			destinationCountry = _destinationCountry;
		}
		
		virtual public int getZoneNum() {
			return zoneNum;
		}
		
		virtual public void setZoneNum(int _zoneNum) {
			zoneNum = _zoneNum;
		}
		
		virtual public char getUnitOfMeasure() {
			return unitOfMeasure;
		}
		
		virtual public void setUnitOfMeasure(char _unitOfMeasure) {
			unitOfMeasure = _unitOfMeasure;
		}
		
		virtual public long getWeight() {
			return weight;
		}
		
		virtual public void setWeight(long _weight) {
			weight = _weight;
		}
		
		virtual public int getBaseRate() {
			return baseRate;
		}
		
		virtual public void setBaseRate(int _baseRate) {
			baseRate = _baseRate;
		}
		
		virtual public System.String getStartDate() {
			return startDate;
		}
		
		virtual public void setStartDate(System.String _startDate) {
			startDate = _startDate;
		}
		
		virtual public System.String getEndDate() {
			return endDate;
		}
		
		virtual public void setEndDate(System.String _endDate) {
			endDate = _endDate;
		}
		
		virtual public System.String getLastUpdate() {
			return lastUpdate;
		}
		
		virtual public void setLastUpdate(System.String _lastUpdate) {
			lastUpdate = _lastUpdate;
		}
	}
}
