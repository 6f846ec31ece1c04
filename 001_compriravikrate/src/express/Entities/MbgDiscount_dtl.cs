/*
 * Holds one discount record for a service code and a country. For each weekday from Monday to
 * Sunday it keeps a percent discount and an amount discount, both stored as long. Every field is
 * private and is read or written only through its virtual get/set pair. The copy constructor pairs
 * each getter of the source with the matching setter of the new object. The class holds no checks
 * and no derived values, so any rule about how the percent and the amount combine lives in the
 * code that reads the record.
 */
using System;

namespace com.priravik.rate.express.Entities {

	public class MbgDiscount_dtl : java.io.Serializable {
		
		/// <summary>
		/// Stored as a String with no format check, and null until a setter or the copy constructor
		/// assigns it.
		/// </summary>
		private String dllServiceCode;
		private String country;
		/// <summary>
		/// The fourteen weekday fields come in percent/amount pairs, one pair per day. A field that
		/// no setter has touched reads as 0.
		/// </summary>
		private long discountPercentMonday;
		private long discountAmountMonday;
		private long discountPercentTuesday;
		private long discountAmountTuesday;
		private long discountPercentWednesday;
		private long discountAmountWednesday;
		private long discountPercentThursday;
		private long discountAmountThursday;
		private long discountPercentFriday;
		private long discountAmountFriday;
		private long discountPercentSaturday;
		private long discountAmountSaturday;
		private long discountPercentSunday;
		private long discountAmountSunday;
		
		
		public virtual String getDllServiceCode() {  return dllServiceCode; }
		public virtual void setDllServiceCode(String _dllServiceCode) { dllServiceCode = _dllServiceCode; } 
		public virtual String getCountry() {  return country; }
		public virtual void setCountry(String _country) { country = _country; } 
		public virtual long getDiscountPercentMonday() {  return discountPercentMonday; }
		public virtual void setDiscountPercentMonday(long _discountPercentMonday) { discountPercentMonday = _discountPercentMonday; } 
		public virtual long getDiscountAmountMonday() {  return discountAmountMonday; }
		public virtual void setDiscountAmountMonday(long _discountAmountMonday) { discountAmountMonday = _discountAmountMonday; } 
		public virtual long getDiscountPercentTuesday() {  return discountPercentTuesday; }
		public virtual void setDiscountPercentTuesday(long _discountPercentTuesday) { discountPercentTuesday = _discountPercentTuesday; } 
		public virtual long getDiscountAmountTuesday() {  return discountAmountTuesday; }
		public virtual void setDiscountAmountTuesday(long _discountAmountTuesday) { discountAmountTuesday = _discountAmountTuesday; } 
		public virtual long getDiscountPercentWednesday() {  return discountPercentWednesday; }
		public virtual void setDiscountPercentWednesday(long _discountPercentWednesday) { discountPercentWednesday = _discountPercentWednesday; } 
		public virtual long getDiscountAmountWednesday() {  return discountAmountWednesday; }
		public virtual void setDiscountAmountWednesday(long _discountAmountWednesday) { discountAmountWednesday = _discountAmountWednesday; } 
		public virtual long getDiscountPercentThursday() {  return discountPercentThursday; }
		public virtual void setDiscountPercentThursday(long _discountPercentThursday) { discountPercentThursday = _discountPercentThursday; } 
		public virtual long getDiscountAmountThursday() {  return discountAmountThursday; }
		public virtual void setDiscountAmountThursday(long _discountAmountThursday) { discountAmountThursday = _discountAmountThursday; } 
		public virtual long getDiscountPercentFriday() {  return discountPercentFriday; }
		public virtual void setDiscountPercentFriday(long _discountPercentFriday) { discountPercentFriday = _discountPercentFriday; } 
		public virtual long getDiscountAmountFriday() {  return discountAmountFriday; }
		public virtual void setDiscountAmountFriday(long _discountAmountFriday) { discountAmountFriday = _discountAmountFriday; } 
		public virtual long getDiscountPercentSaturday() {  return discountPercentSaturday; }
		public virtual void setDiscountPercentSaturday(long _discountPercentSaturday) { discountPercentSaturday = _discountPercentSaturday; } 
		public virtual long getDiscountAmountSaturday() {  return discountAmountSaturday; }
		public virtual void setDiscountAmountSaturday(long _discountAmountSaturday) { discountAmountSaturday = _discountAmountSaturday; } 
		public virtual long getDiscountPercentSunday() {  return discountPercentSunday; }
		public virtual void setDiscountPercentSunday(long _discountPercentSunday) { discountPercentSunday = _discountPercentSunday; } 
		public virtual long getDiscountAmountSunday() {  return discountAmountSunday; }
		public virtual void setDiscountAmountSunday(long _discountAmountSunday) { discountAmountSunday = _discountAmountSunday; } 
 
		/// <summary>
		/// Leaves both strings null and all fourteen weekday values at 0, so callers fill the
		/// record field by field through the setters.
		/// </summary>
		public MbgDiscount_dtl() { }

		/// <summary>
		/// The two strings are shared as references, which is harmless because .NET strings are
		/// immutable, and the longs are copied by value. A null argument throws
		/// NullReferenceException at the first getter call. The setters are virtual, so a subclass
		/// that overrides one runs its override here, while the new object is still being
		/// constructed.
		/// </summary>
		public MbgDiscount_dtl(MbgDiscount_dtl value) {
			setDllServiceCode(value.getDllServiceCode());
			setCountry(value.getCountry());
			// The pairs are copied in the declaration order, Monday to Sunday with percent before
			// amount. A field added to the class must also be added here, or the copy leaves it at
			// its default.
			setDiscountPercentMonday(value.getDiscountPercentMonday());
			setDiscountAmountMonday(value.getDiscountAmountMonday());
			setDiscountPercentTuesday(value.getDiscountPercentTuesday());
			setDiscountAmountTuesday(value.getDiscountAmountTuesday());
			setDiscountPercentWednesday(value.getDiscountPercentWednesday());
			setDiscountAmountWednesday(value.getDiscountAmountWednesday());
			setDiscountPercentThursday(value.getDiscountPercentThursday());
			setDiscountAmountThursday(value.getDiscountAmountThursday());
			setDiscountPercentFriday(value.getDiscountPercentFriday());
			setDiscountAmountFriday(value.getDiscountAmountFriday());
			setDiscountPercentSaturday(value.getDiscountPercentSaturday());
			setDiscountAmountSaturday(value.getDiscountAmountSaturday());
			setDiscountPercentSunday(value.getDiscountPercentSunday());
			setDiscountAmountSunday(value.getDiscountAmountSunday());
		}
	}
}
