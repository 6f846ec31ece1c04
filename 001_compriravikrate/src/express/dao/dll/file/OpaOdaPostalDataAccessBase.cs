/*
 * Base for finding an OPA or ODA postal record for a shipment. The four public lookups check their
 * arguments and choose the origin or destination country by surcharge type. Each builds an
 * upper-case "SOLDEFEN~" key from country, type, class and city or state, then passes it to
 * getPostal. getPostal gets candidate records from the subclass's getPostalsByKey and returns the
 * first one whose date range, international/intra-country flag and, when asked, postal code prefix
 * all match.
 */
using System;
using java.util;
using com.priravik.rate.cache;
using com.priravik.rate.express.dao;
using com.priravik.rate.express.dao.dll.file;
using com.priravik.rate.logging;
using com.priravik.rate.service;
using com.priravik.rate.util;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.priravik.rate.express.dao.dll.file {
    [JavaInterfaces("1;com/priravik/rate/express/dao/OpaOdaPostalDataAccessInterface;")]
    public abstract class OpaOdaPostalDataAccessBase : OpaOdaPostalDataAccessInterface {
        [JavaFlags(12)]
        public static Logger logger = Logger.getLogger(java.lang.Class.FromType(typeof(OpaOdaPostalDataAccessBase)).getName());
        [JavaFlags(4)]
        public Cache cache;
        [JavaFlags(4)]
        public String opaOdaBasePath;
        [JavaFlags(28)]
        public const String postalTableFilename = "postal_tbl.tbl";
        [JavaThrownExceptions("1;com/priravik/rate/RatingException;")][JavaFlags(1028)]
        public abstract ArrayList getPostalsByKey(String key);
        public OpaOdaPostalDataAccessBase(DataAccessHelper dah){
            this.cache = null;
            this.opaOdaBasePath = null;
            // The logger is static, so each construction replaces it for every instance, using the
            // name of the runtime class just created.
            OpaOdaPostalDataAccessBase.logger = Logger.getLogger(ObjectImpl.getClass(this).ToString());
            this.cache = dah.getCache();
            this.opaOdaBasePath = dah.getDataDirectory();
        }
        [JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.express.Entities.OpaOdaPostal getPostalByCityAndState(String origCountry, String destCountry, String surchargeType, String serviceClass, String state, String city, String shipDate) {
            OpaOdaPostalDataAccessBase pd = this;
            // Any null argument is logged and raises RatingException rather than returning null.
            if (origCountry == null || destCountry == null || surchargeType == null || serviceClass == null || state == null || city == null || shipDate == null) {
                OpaOdaPostalDataAccessBase.logger.error("getPostalByCityAndState was passed in a null");
                throw new RatingException("getPostalByCityAndState was passed in a null");
            }
            OpaOdaPostalDataAccessBase.logger.debug("Searching by City and State");
            String countryToUse = this.getCountryToUse(origCountry, destCountry, surchargeType);
            // Key layout is SOLDEFEN~country~type~class~city~state; getPostal upper-cases it before
            // the lookup.
            String key = (new java.lang.StringBuffer()).append("SOLDEFEN~").append(countryToUse).append("~").append(surchargeType).append("~").append(serviceClass).append("~").append(city).append("~").append(state).ToString();
            // International means the two country codes differ, ignoring case. getPostal uses this
            // to choose between international and intra-country records.
            bool intl = StringImpl.equalsIgnoreCase(origCountry, destCountry) ^ true;
            return pd.getPostal(key, shipDate, intl, false, 0, "");
        }
        [JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.express.Entities.OpaOdaPostal getPostalByCityOnly(String origCountry, String destCountry, String surchargeType, String serviceClass, String city, String shipDate) {
            OpaOdaPostalDataAccessBase pd = this;
            if (origCountry == null || destCountry == null || surchargeType == null || serviceClass == null || city == null || shipDate == null) {
                OpaOdaPostalDataAccessBase.logger.error("getPostalByCityOnly was passed in a null");
                throw new RatingException("getPostalByCityOnly was passed in a null");
            }
            OpaOdaPostalDataAccessBase.logger.debug("Searching by City Only");
            String countryToUse = this.getCountryToUse(origCountry, destCountry, surchargeType);
            // Same key as the city-and-state lookup, without the state part.
            String key = (new java.lang.StringBuffer()).append("SOLDEFEN~").append(countryToUse).append("~").append(surchargeType).append("~").append(serviceClass).append("~").append(city).ToString();
            bool intl = StringImpl.equalsIgnoreCase(origCountry, destCountry) ^ true;
            return pd.getPostal(key, shipDate, intl, false, 0, "");
        }
        [JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.express.Entities.OpaOdaPostal getPostalByPostalAndCity(String origCountry, String destCountry, String surchargeType, String serviceClass, String postal, String city, String shipDate, int postalLengthMatch) {
            OpaOdaPostalDataAccessBase pd = this;
            if (origCountry == null || destCountry == null || surchargeType == null || serviceClass == null || postal == null || city == null || shipDate == null) {
                OpaOdaPostalDataAccessBase.logger.error("getPostalByPostalAndCity was passed in a null");
                throw new RatingException("getPostalByPostalAndCity was passed in a null");
            }
            OpaOdaPostalDataAccessBase.logger.debug("Searching by City and Postal");
            String countryToUse = this.getCountryToUse(origCountry, destCountry, surchargeType);
            // The key is the city-only key. The postal code is applied afterwards as a prefix
            // range check in getPostal.
            String key = (new java.lang.StringBuffer()).append("SOLDEFEN~").append(countryToUse).append("~").append(surchargeType).append("~").append(serviceClass).append("~").append(city).ToString();
            bool intl = StringImpl.equalsIgnoreCase(origCountry, destCountry) ^ true;
            return pd.getPostal(key, shipDate, intl, true, postalLengthMatch, postal);
        }
        [JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.express.Entities.OpaOdaPostal getPostalByPostalOnly(String origCountry, String destCountry, String surchargeType, String serviceClass, String postal, String shipDate, int postalLengthMatch) {
            OpaOdaPostalDataAccessBase pd = this;
            if (origCountry == null || destCountry == null || surchargeType == null || serviceClass == null || postal == null || shipDate == null) {
                OpaOdaPostalDataAccessBase.logger.error("getPostalByPostalOnly was passed in a null");
                throw new RatingException("getPostalByPostalOnly was passed in a null");
            }
            OpaOdaPostalDataAccessBase.logger.debug("Searching by Postal only");
            String countryToUse = this.getCountryToUse(origCountry, destCountry, surchargeType);
            // The key stops at the service class, so every city's records for that country, type
            // and class are candidates, narrowed by the postal range.
            String key = (new java.lang.StringBuffer()).append("SOLDEFEN~").append(countryToUse).append("~").append(surchargeType).append("~").append(serviceClass).ToString();
            bool intl = StringImpl.equalsIgnoreCase(origCountry, destCountry) ^ true;
            return pd.getPostal(key, shipDate, intl, true, postalLengthMatch, postal);
        }
        [JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        String getCountryToUse(String origCountry, String destCountry, String surchargeType) {
            String countryToUse = "";
            if (StringImpl.equalsIgnoreCase(surchargeType, "OPA")) countryToUse = origCountry;
            else {
                if (StringImpl.equalsIgnoreCase(surchargeType, "ODA")) countryToUse = destCountry;
                else {
                    OpaOdaPostalDataAccessBase.logger.error((new java.lang.StringBuffer()).append("getPostalByCityAndState was sent surcharge type: ").append(surchargeType).ToString());
                    throw new RatingException((new java.lang.StringBuffer()).append("getPostalByCityAndState was sent surcharge type: ").append(surchargeType).ToString());
                }
            }
            return countryToUse;
        }
        [JavaFlags(4)]
        public virtual bool isWithinPostalRange(String postalCode, int postalMatch, String beginPostal, String endPostal) {
            if (postalMatch == 0) return false;
            if (postalCode == null || beginPostal == null || endPostal == null) return false;
            // A code shorter than the match length never matches, so nothing can go out of bounds
            // in the substrings below.
            if (StringImpl.length(postalCode) < postalMatch || StringImpl.length(beginPostal) < postalMatch || StringImpl.length(endPostal) < postalMatch) return false;
            String tempPostalCode = StringImpl.substring(postalCode, 0, postalMatch);
            String tempBeginPostal = StringImpl.substring(beginPostal, 0, postalMatch);
            String tempEndPostal = StringImpl.substring(endPostal, 0, postalMatch);
            if (StringImpl.compareToIgnoreCase(tempPostalCode, tempBeginPostal) >= 0 && StringImpl.compareToIgnoreCase(tempPostalCode, tempEndPostal) <= 0) return true;
            return false;
        }
        [JavaFlags(4)][JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.express.Entities.OpaOdaPostal getPostal(String key, String shipDate, bool isIntl, bool matchPostalRange, int postalMatchLen, String postalCode) {
            if (key == null || shipDate == null) {
                OpaOdaPostalDataAccessBase.logger.error("getPostal was passed null.");
                return null;
            }
            // Range matching needs a match length of at least 1 and a postal code. Otherwise the
            // lookup returns null instead of throwing.
            if (matchPostalRange) if (postalMatchLen < 1 || postalCode == null) {
                OpaOdaPostalDataAccessBase.logger.error("getPostal was passed invalid arguments");
                return null;
            }
            // A trailing "~" means the last key part was empty, such as an empty city, state or
            // service class. Such keys are rejected rather than matched.
            if (StringImpl.endsWith(key, "~")) {
                OpaOdaPostalDataAccessBase.logger.warn("no city or state passed in.  Not matching");
                return null;
            }
            key = StringImpl.toUpperCase(key);
            ArrayList postals = this.getPostalsByKey(key);
            int size = (postals != null) ? postals.size() : 0;
            OpaOdaPostalDataAccessBase.logger.debug((new java.lang.StringBuffer()).append(OpaOdaPostalDataAccessBase.postalTableFilename).append(" looking up key: ").append(key).append(". Found: ").append(size).ToString());
            if (postals != null) {
                Iterator iter = postals.iterator();
                while (iter.hasNext()){
                    com.priravik.rate.express.Entities.OpaOdaPostal op = ((com.priravik.rate.express.Entities.OpaOdaPostal)iter.next());
                    // A record must pass the date check, then match the international flag:
                    // international records for intl shipments, intra-country records otherwise.
                    // Then, when range matching is on, it must hold the postal code. The first
                    // record in list order that passes wins.
                    if (Text.isWithinDateRange(shipDate, op.getEffectiveDate(), op.getExpirationDate())) if ((op.isInternational() && isIntl == true) || (op.isIntraCountry() && isIntl == false)) if (matchPostalRange) {
                        if (this.isWithinPostalRange(postalCode, postalMatchLen, op.getBeginPostal(), op.getEndPostal())) return op;
                    } else return op;
                }
            }
            // Reached when the list is null, empty, or has no record that passes every check.
            OpaOdaPostalDataAccessBase.logger.debug((new java.lang.StringBuffer()).append(OpaOdaPostalDataAccessBase.postalTableFilename).append(" no postal lines met criteria.").ToString());
            return null;
        }
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")][JavaFlags(4227077)]
        public virtual Object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        [JavaFlags(4227073)]
        public override String ToString() {
            return ObjectImpl.jloToString(this);
        }
    }
}
