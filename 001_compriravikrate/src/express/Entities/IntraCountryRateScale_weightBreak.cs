/*
 * Serializable holder for one weight-break row of four long values (wgtBreak, accumAmt, increment,
 * incrUnit), with plain getters and setters. It can be built empty or copied from another row.
 */
using System;
using java.io;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.priravik.rate.express.Entities {
    [JavaInterfaces("1;java/io/Serializable;")]
    public class IntraCountryRateScale_weightBreak : Serializable {
        long wgtBreak;
        long accumAmt;
        long increment;
        long incrUnit;
        public virtual long getWgtBreak() {
            return this.wgtBreak;
        }
        public virtual void setWgtBreak(long _wgtBreak) {
            this.wgtBreak = _wgtBreak;
        }
        public virtual long getAccumAmt() {
            return this.accumAmt;
        }
        public virtual void setAccumAmt(long _accumAmt) {
            this.accumAmt = _accumAmt;
        }
        public virtual long getIncrement() {
            return this.increment;
        }
        public virtual void setIncrement(long _increment) {
            this.increment = _increment;
        }
        public virtual long getIncrUnit() {
            return this.incrUnit;
        }
        public virtual void setIncrUnit(long _incrUnit) {
            this.incrUnit = _incrUnit;
        }
        public IntraCountryRateScale_weightBreak(){}
        /// <summary>
        /// Copies all four fields through the getters and setters. Because they are longs, the new
        /// row is fully independent of the source.
        /// </summary>
        public IntraCountryRateScale_weightBreak(IntraCountryRateScale_weightBreak value) {
            this.setWgtBreak(value.getWgtBreak());
            this.setAccumAmt(value.getAccumAmt());
            this.setIncrement(value.getIncrement());
            this.setIncrUnit(value.getIncrUnit());
        }
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")][JavaFlags(4227077)]
        public virtual Object MemberwiseClone() {
            ObjectImpl.clone(this);
            // base.MemberwiseClone makes a shallow copy. With only long fields, this is a full
            // copy.
            return base.MemberwiseClone();
        }
        [JavaFlags(4227073)]
        public override String ToString() {
            return ObjectImpl.jloToString(this);
        }
    }
}
