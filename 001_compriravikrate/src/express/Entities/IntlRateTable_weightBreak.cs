/*
 * Holds four long values, wgtBreak, accumAmt, increment and incrUnit, with a getter and setter for
 * each and a copy constructor.
 */
using System;
using com.priravik.rate.express;


namespace com.priravik.rate.express.Entities {
	public class IntlRateTable_weightBreak: java.io.Serializable {
		
		private long wgtBreak;
		private long accumAmt;
		private long increment;
		private long incrUnit;
		
		public virtual long getWgtBreak() {
			return wgtBreak;
		}
		public virtual void  setWgtBreak(long _wgtBreak) {

			wgtBreak = _wgtBreak;
		}
		public virtual long getAccumAmt() {
			return accumAmt;
		}
		public virtual void  setAccumAmt(long _accumAmt) {

			accumAmt = _accumAmt;
		}
		public virtual long getIncrement() {
			return increment;
		}
		public virtual void  setIncrement(long _increment) {

			increment = _increment;
		}
		public virtual long getIncrUnit() {
			return incrUnit;
		}
		public virtual void  setIncrUnit(long _incrUnit) {

			incrUnit = _incrUnit;
		}

		/** The constructor.
		 */
		public IntlRateTable_weightBreak() {
		}


		/** Copy constructor
		 * @param value
		 */
		public IntlRateTable_weightBreak(IntlRateTable_weightBreak value) {
			// Copies through the virtual setters, so a subclass override runs during the copy; a
			// null value throws at the first getter call.
			setWgtBreak(value.getWgtBreak());
			setAccumAmt(value.getAccumAmt());
			setIncrement(value.getIncrement());
			setIncrUnit(value.getIncrUnit());
		}

        public new virtual object MemberwiseClone()  {
			// Returns the shallow copy from base.MemberwiseClone; since every field is a long, the
			// copy shares nothing with the original.
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		} //end:clone

		public override System.String ToString() {
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
