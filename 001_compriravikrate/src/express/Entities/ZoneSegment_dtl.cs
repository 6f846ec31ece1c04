/*
 * Holds one zone segment's divisor settings for a service: a service number, a rating-type
 * character, two divisor factors, two more divisors under the prNorth names, a freight flag, and
 * four divisor-type letters. Each type letter arrives as an integer code, and its setter stores it
 * as a one-letter string: 1, 2 and 3 give "B", "O" and "T", and any other code gives null. The
 * full constructor routes its integer codes through those setters. The copy constructor copies the
 * stored letters directly, and Equals compares every field.
 */
namespace com.priravik.rate.express.Entities {
    using System;
    using java.lang;
    using com.ms.vjsharp.lang;
    
    public class ZoneSegment_dtl : java.io.Serializable {
        private const long serialVersionUID = 1L;
        /// <summary>
        /// Holds "B", "O", "T" or null, never the integer code that the setter receives.
        /// </summary>
        private string dimDivisorType;
        private string lessThanCCFootDimDivisorType;
        /// <summary>
        /// Starts as an empty string in the constructors that set defaults, unlike the type fields,
        /// which start null.
        /// </summary>
        private string freightFlag;
        private int service;
        private char ratingType;
        private int dimDivisorFactor;
        private int lessthanCCFootdimDivisorFactor;
        private int prNorthDimDivisor;
        private int prNorthLtcfDimDivisor;
        private string prNorthDimDivisorType;
        private string prNorthLtcfDimDivisorType;
        public virtual string getDimDivisorType() {
            return dimDivisorType;
        }
        /// <summary>
        /// Translates the incoming integer code rather than storing it. For example 2 stores "O",
        /// while 0 or 4 sets the field to null, so an unknown code erases a previous letter instead
        /// of leaving it in place.
        /// </summary>
        public virtual void setDimDivisorType(int dllDimDivisorType) {
            switch (dllDimDivisorType) {
            case 1:
                dimDivisorType = "B";
                break;
            case 2:
                dimDivisorType = "O";
                break;
            case 3:
                dimDivisorType = "T";
                break;
            default:
                dimDivisorType = null;
                break;
            }
        }
        public virtual string getLessThanCCFootDimDivisorType() {
            return lessThanCCFootDimDivisorType;
        }
        /// <summary>
        /// Same 1, 2, 3 to "B", "O", "T" mapping as setDimDivisorType, with any other code giving
        /// null.
        /// </summary>
        public virtual void setLessThanCCFootDimDivisorType(int dllLessThanCCFootDimDivisorType) {
            switch (dllLessThanCCFootDimDivisorType) {
            case 1:
                lessThanCCFootDimDivisorType = "B";
                break;
            case 2:
                lessThanCCFootDimDivisorType = "O";
                break;
            case 3:
                lessThanCCFootDimDivisorType = "T";
                break;
            default:
                lessThanCCFootDimDivisorType = null;
                break;
            }
        }
        public virtual string getFreightFlag() {
            return freightFlag;
        }
        /// <summary>
        /// Stored as given, null included, with no letter mapping, unlike the type setters.
        /// </summary>
        public virtual void setFreightFlag(string freightFlag) {
            this.freightFlag = freightFlag;
        }
        public virtual int getService() {
            return this.service;
        }
        public virtual void setService(int _service) {
            this.service = _service;
        }
        public virtual char getRatingType() {
            return ratingType;
        }
        public virtual void setRatingType(char _ratingType) {
            ratingType = _ratingType;
        }
        public virtual int getDimDivisorFactor() {
            return dimDivisorFactor;
        }
        public virtual void setDimDivisorFactor(int _dimDivisorFactor) {
            dimDivisorFactor = _dimDivisorFactor;
        }
        public virtual int getLessthanCCFootdimDivisorFactor() {
            return lessthanCCFootdimDivisorFactor;
        }
        public virtual void setLessthanCCFootdimDivisorFactor(int _lessthanCCFootdimDivisorFactor) {
            lessthanCCFootdimDivisorFactor = _lessthanCCFootdimDivisorFactor;
        }
        /// <summary>
        /// Returns the stored value unchanged; its lowercase-p name differs from the setter
        /// setPrNorthDimDivisor.
        /// </summary>
        public virtual int getprNorthDimDivisor() {
            return prNorthDimDivisor;
        }
        public virtual void setPrNorthDimDivisor(int _prNorthDimDivisor) {
            prNorthDimDivisor = _prNorthDimDivisor;
        }
        public virtual int getPrNorthLtcfDimDivisor() {
            return prNorthLtcfDimDivisor;
        }
        public virtual void setPrNorthLtcfDimDivisor(int _prNorthLtcfDimDivisor) {
            prNorthLtcfDimDivisor = _prNorthLtcfDimDivisor;
        }
        public virtual string getprNorthDimDivisorType() {
            return prNorthDimDivisorType;
        }
        /// <summary>
        /// Same code mapping again; the getter for this field is named getprNorthDimDivisorType.
        /// </summary>
        public virtual void setPrNorthDimDivisorType(int dllDimDivisorType) {
            switch (dllDimDivisorType) {
            case 1:
                prNorthDimDivisorType = "B";
                break;
            case 2:
                prNorthDimDivisorType = "O";
                break;
            case 3:
                prNorthDimDivisorType = "T";
                break;
            default:
                prNorthDimDivisorType = null;
                break;
            }
        }
        public virtual string getPrNorthLtcfDimDivisorType() {
            return prNorthLtcfDimDivisorType;
        }
        /// <summary>
        /// Same mapping; for example 3 stores "T" and -1 stores null.
        /// </summary>
        public virtual void setPrNorthLtcfDimDivisorType(int dllDimDivisorType) {
            switch (dllDimDivisorType) {
            case 1:
                prNorthLtcfDimDivisorType = "B";
                break;
            case 2:
                prNorthLtcfDimDivisorType = "O";
                break;
            case 3:
                prNorthLtcfDimDivisorType = "T";
                break;
            default:
                prNorthLtcfDimDivisorType = null;
                break;
            }
        }
        /// <summary>
        /// Integer fields stay 0 and ratingType stays the default char; only the strings are given
        /// starting values here.
        /// </summary>
        public ZoneSegment_dtl() {
            dimDivisorType = null;
            lessThanCCFootDimDivisorType = null;
            freightFlag = "";
            prNorthDimDivisorType = null;
            prNorthLtcfDimDivisorType = null;
        }
        /// <summary>
        /// Starts from the same defaults as the default constructor, then applies the arguments.
        /// dimDivisor and lessorDivisor go into the two factor fields, and the four integer type
        /// codes go through their setters, so passing 1 for dimDivisorType stores "B". The prNorth
        /// divisors also go through setters, which store them unchanged.
        /// </summary>
        public ZoneSegment_dtl(int service, char ratingType, int dimDivisor, int lessorDivisor, int dimDivisorType, string freightFlag, int lessThanCCFootDimDivisorType, int prNorthDimDivisor, int prNorthLtcfDimDivisor, int prNorthDimDivisorType, int prNorthLtcfDimDivisorType) {
            this.dimDivisorType = null;
            this.lessThanCCFootDimDivisorType = null;
            this.freightFlag = "";
            this.prNorthDimDivisorType = null;
            this.prNorthLtcfDimDivisorType = null;
            this.service = service;
            this.ratingType = ratingType;
            dimDivisorFactor = dimDivisor;
            lessthanCCFootdimDivisorFactor = lessorDivisor;
            setDimDivisorType(dimDivisorType);
            this.freightFlag = StringImpl.createString(freightFlag);
            setLessThanCCFootDimDivisorType(lessThanCCFootDimDivisorType);
            setPrNorthDimDivisor(prNorthDimDivisor);
            setPrNorthLtcfDimDivisor(prNorthLtcfDimDivisor);
            setPrNorthDimDivisorType(prNorthDimDivisorType);
            setPrNorthLtcfDimDivisorType(prNorthLtcfDimDivisorType);
        }
        /// <summary>
        /// The letter fields are assigned directly because their setters take integer codes, not
        /// letters. Together with the setter calls below, all eleven fields are copied.
        /// </summary>
        public ZoneSegment_dtl(ZoneSegment_dtl value) {
            dimDivisorType = value.getDimDivisorType();
            lessThanCCFootDimDivisorType = value.getLessThanCCFootDimDivisorType();
            freightFlag = value.getFreightFlag();
            prNorthDimDivisorType = value.getprNorthDimDivisorType();
            prNorthLtcfDimDivisorType = value.getPrNorthLtcfDimDivisorType();
            setService(value.getService());
            setRatingType(value.getRatingType());
            setDimDivisorFactor(value.getDimDivisorFactor());
            setLessthanCCFootdimDivisorFactor(value.getLessthanCCFootdimDivisorFactor());
            setPrNorthDimDivisor(value.getprNorthDimDivisor());
            setPrNorthLtcfDimDivisor(value.getPrNorthLtcfDimDivisor());
        }
        /// <summary>
        /// A null or non-ZoneSegment_dtl argument is unequal. The strings are compared with null
        /// treated as equal only to null. GetHashCode is not overridden together with this.
        /// </summary>
        public override bool Equals(global::System.Object obj) {
            // The checks run in order: the four leading numeric fields, then the type and freight
            // strings, then the prNorth divisors and their types. The first mismatch returns
            // false. For example, two segments that match everywhere except that one
            // dimDivisorType is "B" and the other is null stop at the first string block.
            ZoneSegment_dtl zoneSeg_dtl = obj as ZoneSegment_dtl;
            if (zoneSeg_dtl == null) return false;
            if (this.service != zoneSeg_dtl.service) return false;
            if (ratingType != zoneSeg_dtl.ratingType) return false;
            if (dimDivisorFactor != zoneSeg_dtl.dimDivisorFactor) return false;
            if (lessthanCCFootdimDivisorFactor != zoneSeg_dtl.lessthanCCFootdimDivisorFactor) return false;
            // When both values are non-null their content is compared; when exactly one is null
            // the result is false; when both are null the check passes as a match.
            if (dimDivisorType != null && zoneSeg_dtl.dimDivisorType != null) {
                if (!StringImpl.equals(dimDivisorType, zoneSeg_dtl.dimDivisorType)) return false;
            } else if (dimDivisorType != null || zoneSeg_dtl.dimDivisorType != null) {
                return false;
            }
            if (lessThanCCFootDimDivisorType != null && zoneSeg_dtl.lessThanCCFootDimDivisorType != null) {
                if (!StringImpl.equals(lessThanCCFootDimDivisorType, zoneSeg_dtl.lessThanCCFootDimDivisorType)) return false;
            } else if (lessThanCCFootDimDivisorType != null || zoneSeg_dtl.lessThanCCFootDimDivisorType != null) {
                return false;
            }
            // freightFlag starts as "" rather than null, so a default instance equals one whose
            // flag was set to "" but not one whose flag was set to null.
            if (freightFlag != null && zoneSeg_dtl.freightFlag != null) {
                if (!StringImpl.equals(freightFlag, zoneSeg_dtl.freightFlag)) return false;
            } else if (freightFlag != null || zoneSeg_dtl.freightFlag != null) {
                return false;
            }
            // The prNorth divisors are compared as plain integers, so two segments that never had
            // them set match on their 0 values.
            if (prNorthDimDivisor != zoneSeg_dtl.prNorthDimDivisor) return false;
            if (prNorthLtcfDimDivisor != zoneSeg_dtl.prNorthLtcfDimDivisor) return false;
            if (prNorthDimDivisorType != null && zoneSeg_dtl.prNorthDimDivisorType != null) {
                if (!StringImpl.equals(prNorthDimDivisorType, zoneSeg_dtl.prNorthDimDivisorType)) return false;
            } else if (prNorthDimDivisorType != null || zoneSeg_dtl.prNorthDimDivisorType != null) {
                return false;
            }
            if (prNorthLtcfDimDivisorType != null && zoneSeg_dtl.prNorthLtcfDimDivisorType != null) {
                if (!StringImpl.equals(prNorthLtcfDimDivisorType, zoneSeg_dtl.prNorthLtcfDimDivisorType)) return false;
            } else if (prNorthLtcfDimDivisorType != null || zoneSeg_dtl.prNorthLtcfDimDivisorType != null) {
                return false;
            }
            // Reaching here means all eleven fields matched.
            return true;
        }
    }
}
