/*
 * Binds itself at construction to a file-based OpaOdaPostalDataAccessFileImpl built from the given
 * helper and passes each of its four lookups to it unchanged, returning whatever OpaOdaPostal that
 * layer yields. The lookups differ only in which keys narrow the match: postal plus city, postal
 * alone, city plus state, or city alone. Only the two postal forms take postalLengthMatch.
 */
namespace com.priravik.rate.express.dao {
    using System;

    using com.priravik.rate;
    using com.priravik.rate.service;
    using com.priravik.rate.express.Entities;

    /// <summary> 
    /// This class brokers calls to the underlying data access layer to return the
    /// correct rating values for OPA/ODA postal requests.
    /// It retrieves all data as String objects and stores the results in a OpaOdaPostal entity.
    /// </summary>
    public class OpaOdaPostalDataComponent {
        /// <summary>
        /// Set once in the constructor and never replaced, so every lookup reads through the same
        /// file implementation.
        /// </summary>
        private OpaOdaPostalDataAccessInterface dataAccess;
        public OpaOdaPostalDataComponent(com.priravik.rate.service.DataAccessHelper dah) {
            this.dataAccess = null;
            this.dataAccess = new com.priravik.rate.express.dao.dll.@file.OpaOdaPostalDataAccessFileImpl(dah);
        }

        /// <summary>
        /// No defaulting or null checks happen here; arguments, results and exceptions pass
        /// straight through to the data access layer.
        /// </summary>
        public virtual com.priravik.rate.express.Entities.OpaOdaPostal getPostalByPostalAndCity(string origCountry, string destCountry, string surchargeType, string serviceClass, string postal, string city, string shipDate, int postalLengthMatch) {
            return dataAccess.getPostalByPostalAndCity(origCountry, destCountry, surchargeType, serviceClass, postal, city, shipDate, postalLengthMatch);
        }

        public virtual com.priravik.rate.express.Entities.OpaOdaPostal getPostalByPostalOnly(string origCountry, string destCountry, string surchargeType, string serviceClass, string postal, string shipDate, int postalLengthMatch) {
            return dataAccess.getPostalByPostalOnly(origCountry, destCountry, surchargeType, serviceClass, postal, shipDate, postalLengthMatch);
        }

        public virtual com.priravik.rate.express.Entities.OpaOdaPostal getPostalByCityAndState(string origCountry, string destCountry, string surchargeType, string serviceClass, string state, string city, string shipDate) {
            return dataAccess.getPostalByCityAndState(origCountry, destCountry, surchargeType, serviceClass, state, city, shipDate);
        }

        public virtual com.priravik.rate.express.Entities.OpaOdaPostal getPostalByCityOnly(string origCountry, string destCountry, string surchargeType, string serviceClass, string city, string shipDate) {
            return dataAccess.getPostalByCityOnly(origCountry, destCountry, surchargeType, serviceClass, city, shipDate);
        }
    }
}
