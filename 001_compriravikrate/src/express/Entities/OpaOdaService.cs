/*
 * Parses one '~'-delimited text record into an object holding a four-part key, an effective and an
 * expiration date, two yes/no flags and a service class. All checks happen in the constructor,
 * which throws RatingException with code -48 on a null record, fewer than 11 fields, an effective
 * date that is not 8 characters long, or a flag other than Y or N. There are no setters, so a
 * constructed instance keeps its parsed values. Equals and ToString read those values back, with
 * getKey joining the first four fields.
 */
using System;

namespace com.priravik.rate.express.Entities {
    public class OpaOdaService {
        private string effectiveDate;
        private string expirationDate;
        private bool international;
        private bool intraCountry;
        private string serviceClass;
        private string companyCode;
        private string countryCode;
        private string opaOdaType;
        private string internalServiceType;

        /// <summary>
        /// Two records are equal when the key, both dates, both flags and the service class match,
        /// ignoring case. A null argument or one of another type is unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            OpaOdaService oos = obj as OpaOdaService;

            if(oos == null) return false;

            if(!string.Equals(getKey(), oos.getKey(), StringComparison.OrdinalIgnoreCase)) return false;
            if(!string.Equals(effectiveDate, oos.effectiveDate, StringComparison.OrdinalIgnoreCase)) return false;
            if(!string.Equals(expirationDate, oos.expirationDate, StringComparison.OrdinalIgnoreCase)) return false;
            if(international != oos.international) return false;
            if(intraCountry != oos.intraCountry) return false;
            if(!string.Equals(serviceClass, oos.serviceClass, StringComparison.OrdinalIgnoreCase)) return false;
            
            return true;
        }



        /**
         * Initialize a OpaOdaService with a delimited String.
         *
         * @param String dllString
         */

        public OpaOdaService(System.String dllString) {
            effectiveDate = "";
            expirationDate = "";
            international = false;
            intraCountry = false;
            serviceClass = "";
            companyCode = "";
            countryCode = "";
            opaOdaType = "";
            internalServiceType = "";

            if (dllString == null) {
                throw new com.priravik.rate.RatingException(
                        -48,
                        "OpaOdaService: dllString was null");
            }

            // Positions used: 0 to 3 form the key, 6 and 7 the effective and expiration dates, 8
            // and 9 the international and intra-country flags, and 10 the service class; 4 and 5
            // are not read, and fields past 10 are ignored.
            String[] fields = com.priravik.rate.util.Text.split(dllString, '~');

            if (fields.Length < 11) {
                throw new com.priravik.rate.RatingException(
                        -48,
                        "OpaOdaService: dllString did not contain all correct fields.");
            }

            // ToUpper uses the current culture, so a stored value can differ from the input in
            // letter case.
            companyCode = fields[0].ToUpper();
            countryCode = fields[1].ToUpper();
            opaOdaType = fields[2].ToUpper();
            internalServiceType = fields[3].ToUpper();
            effectiveDate = fields[6].ToUpper();

            // Only the length is checked, not that the characters are digits; the expiration date
            // gets no check at all and may be empty.
            if (effectiveDate.Length != 8) {
                throw new com.priravik.rate.RatingException(
                        -48,
                        "OpaOdaService: effectiveDate not valid: "
                                + effectiveDate);
            }
            
            expirationDate = fields[7].ToUpper();

            // The flag is matched to Y or N ignoring case, so y and n are accepted; anything else,
            // an empty field included, throws.
            if (string.Equals(fields[8], "Y", StringComparison.OrdinalIgnoreCase))
                international = true;
            else if (string.Equals(fields[8], "N", StringComparison.OrdinalIgnoreCase))
                international = false;
            else {
                throw new com.priravik.rate.RatingException(
                        -48,
                        "OpaOdaService: isInternational field invalid: "
                                + fields[8]);
            }

            if (string.Equals(fields[9], "Y", StringComparison.OrdinalIgnoreCase))
                intraCountry = true;
            else if (string.Equals(fields[9], "N", StringComparison.OrdinalIgnoreCase))
                intraCountry = false;
            else {
                throw new com.priravik.rate.RatingException(
                        -48,
                        "OpaOdaService: isIntraCountry field invalid: "
                                + fields[9]);
            }

            serviceClass = fields[10].ToUpper();
        }

        public virtual String getEffectiveDate() {
            return effectiveDate;
        }

        public virtual String getInternalServiceType() {
            return internalServiceType;
        }

        public virtual String getExpirationDate() {
            return expirationDate;
        }

        public virtual bool isInternational() {
            return international;
        }

        public virtual bool isIntraCountry() {
            return intraCountry;
        }

        public virtual String getServiceClass() {
            return serviceClass;
        }

        /// <summary>
        /// Joins the four upper-cased key fields with '~', so parts a, b, c and d give "A~B~C~D";
        /// Equals compares this joined form rather than each part.
        /// </summary>
        public virtual String getKey() {
            return companyCode + "~" + countryCode + "~" + opaOdaType + "~"
                    + internalServiceType;
        }

        /// <summary>
        /// Prints the key, both dates, the two flags as true or false and the service class, one
        /// per line; the internal service type appears only inside the key.
        /// </summary>
        public override String ToString() {
            return "Key: " + getKey() + "\n" + "StartDate: " + effectiveDate
					+ "\n" + "EndDate: " + expirationDate + "\n" + "isIntl: "
					+ (international ? "true" : "false") + "\n" + "isIntraCountry: "
					+ (intraCountry ? "true" : "false") + "\n" + "serviceClass: " + serviceClass
					+ "\n";

		}

        public new virtual object MemberwiseClone()   {
            // The new modifier exposes a public shallow copy; every field is a string or a bool,
            // so the copy and the original cannot affect each other.
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
