/*
 * Fills the DataRepositoryFactory role for ground.dataMode=SQL, which this build does not support.
 * Construction and the chaining and request setters accept their arguments and do nothing with
 * them. Every repository getter throws a RatingException that tells the user to switch to
 * ground.dataMode=FILE. The configuration error therefore appears at the first repository lookup,
 * not when the factory is created.
 */
using com.priravik.rate.dao;

namespace com.priravik.rate.dao.sql
{
    public class SqlDataRepositoryFactory : DataRepositoryFactory
    {
        /// <summary>
        /// The connection is ignored and nothing is stored, so creating the factory never fails on
        /// its own account.
        /// </summary>
        public SqlDataRepositoryFactory(DataAccessConnection connection)
        {
        }

        /// <summary>
        /// No next factory is kept, so a chain set up through this call does not pass lookups on.
        /// </summary>
        public virtual void setNext(com.priravik.rate.dao.DataRepositoryFactory nextRepository)
        {
        }

        /// <summary>
        /// Always throws. The message names both the rejected and the accepted dataMode value, so
        /// the user sees which setting to change.
        /// </summary>
        private void throwConfigurationException() {
            throw new com.priravik.rate.RatingException("Configuration Error: ground.dataMode=SQL not supported in Offline, please use ground.dataMode=FILE");
        }

        /// <summary>
        /// Returns a one-element array holding an empty string rather than an empty array, so a
        /// caller reading messages[0] gets a value instead of an index error.
        /// </summary>
        public virtual string[] getMessages()
        {
            string[] messages = new string[1];
            messages[0] = "";
            return messages;
        }

        /// <summary>
        /// Each getter calls throwConfigurationException first, so its return null is never
        /// reached. Callers get a RatingException, not a null repository.
        /// </summary>
        public virtual com.priravik.rate.dao.GroundBaseDiscountRepository getGroundBaseDiscountRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.GroundBaseRateRepository getGroundBaseRateRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.GroundClearanceEntryFeeRepository getGroundClearanceEntryFeeRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.GroundClearanceEntryFeeWaiverRepository getGroundClearanceEntryFeeWaiverRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.GroundCountryStateZipRepository getGroundCountryStateZipRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.GroundCustomerProfileRepository getGroundCustomerProfileRepository() {
            throwConfigurationException();
            return null;
        }

        /// <summary>
        /// Ground discount, surcharge and rate getters all share the same
        /// throw-then-unreachable-null shape; adding a getter to the interface means adding another
        /// one like these.
        /// </summary>
        public virtual com.priravik.rate.dao.GroundEarnedDiscountRepository getGroundEarnedDiscountRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.GroundExtraServiceRepository getGroundExtraServiceRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.GroundFuelSurchargeRepository getGroundFuelSurchargeRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.GroundIndexedListFuelRepository getGroundIndexedListFuelRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.GroundMatrixDiscountRepository getGroundMatrixDiscountRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.GroundMinimumChargeRepository getGroundMinimumChargeRepository() {
            throwConfigurationException();
            return null;
        }

        /// <summary>
        /// Both multiweight-enabled and multiweight-rate lookups fail in the same way, whatever the
        /// caller's rate request.
        /// </summary>
        public virtual com.priravik.rate.dao.GroundMultiWeightEnabledRepository getGroundMultiWeightEnabledRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.GroundMultiweightRateRepository getGroundMultiweightRateRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.GroundMultiWeightRepository getGroundMultiWeightRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.GroundOversizeExceptionsRepository getGroundOversizeExceptionsRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.GroundServiceLevelInfoRepository getGroundServiceLevelInfoRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.GroundTaxRepository getGroundTaxRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.GroundZoneRepository getGroundZoneRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.RateDateSpanRepository getRateDateSpanRepository() {
            throwConfigurationException();
            return null;
        }

        /// <summary>
        /// The Smartpost getters follow the same pattern. Their error message still names the
        /// ground.dataMode setting, because the same helper is used.
        /// </summary>
        public virtual com.priravik.rate.dao.SmartpostAccountFuelRepository getSmartpostAccountFuelRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.SmartpostBaseDiscountRepository getSmartpostBaseDiscountRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.SmartpostBaseRateRepository getSmartpostBaseRateRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.SmartpostCustomerProfileRepository getSmartpostCustomerProfileRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.SmartpostEarnedDiscountRepository getSmartpostEarnedDiscountRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.SmartpostExtraServiceRepository getSmartpostExtraServiceRepository() {
            throwConfigurationException();
            return null;
        }

        /// <summary>
        /// Asking for hub config here throws; the file-based SmartpostHubConfigRepository is the
        /// one that can serve it.
        /// </summary>
        public virtual com.priravik.rate.dao.SmartpostHubConfigRepository getSmartpostHubConfigRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.SmartpostHubDetailRepository getSmartpostHubDetailRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.SmartpostIndexedListFuelRepository getSmartpostIndexedListFuelRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.SmartpostMatrixDiscountRepository getSmartpostMatrixDiscountRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.SmartpostMinimumChargeRepository getSmartpostMinimumChargeRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.SmartpostOversizeExceptionsRepository getSmartpostOversizeExceptionsRepository() {
            throwConfigurationException();
            return null;
        }

        public virtual com.priravik.rate.dao.SmartpostZoneRepository getSmartpostZoneRepository() {
            throwConfigurationException();
            return null;
        }

        /// <summary>
        /// The rate request is ignored. No getter depends on it, since all of them throw
        /// regardless.
        /// </summary>
        public virtual void setRequest(com.priravik.rate.service.@internal.RateRequest rateRequest)
        {
        }

        /// <summary>
        /// The ObjectImpl.clone result is discarded and the base copy is returned.
        /// </summary>
        public virtual object MemberwiseClone() {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        /// <summary>
        /// String form comes from the ObjectImpl helper, not from any factory state.
        /// </summary>
        public override string ToString() {
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
