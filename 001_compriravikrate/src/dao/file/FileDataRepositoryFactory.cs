/*
 * Builds the repositories that serve rate data from a file-backed data layer, all over the one
 * FileDataAccessConnection given to the constructor. Each getter makes a file repository and, when
 * usesCache approves the dao interface, returns a twin from dao.cached that wraps it and holds the
 * connection's list cache, account cache or both. usesCache needs list or account caching to be on
 * and the interface's full name to be in CACHED_REPOSITORIES. dumpFromCache works the other way:
 * it matches a path against each repository's filename parser in a fixed order and has the
 * matching cached twin, built without a file repository, dump its entries. The factory keeps no
 * repositories itself, so every call builds new objects.
 */
namespace com.priravik.rate.dao.file {
    using com.priravik.rate.service.@internal;
    /// <summary>
    /// Implements DataRepositoryFactory for file connections; an instance stays bound to the
    /// connection set in its constructor, since nothing else in the class assigns that field.
    /// </summary>
    [com.ms.vjsharp.cor.JavaInterfaces("1;com/priravik/rate/dao/DataRepositoryFactory;")]
    public class FileDataRepositoryFactory : DataRepositoryFactory {
        // The dao repositories that have a caching twin in dao.cached, by interface name.
        private static readonly java.util.ArrayList CACHED_REPOSITORIES = new java.util.ArrayList(java.util.Arrays.asList(new string[] {
            "com.priravik.rate.dao.GroundBaseDiscountRepository",
            "com.priravik.rate.dao.GroundBaseRateRepository",
            "com.priravik.rate.dao.GroundClearanceEntryFeeRepository",
            "com.priravik.rate.dao.GroundClearanceEntryFeeWaiverRepository",
            "com.priravik.rate.dao.GroundCountryStateZipRepository",
            "com.priravik.rate.dao.GroundCustomerProfileRepository",
            "com.priravik.rate.dao.GroundEarnedDiscountRepository",
            "com.priravik.rate.dao.GroundExtraServiceRepository",
            "com.priravik.rate.dao.GroundFuelSurchargeRepository",
            "com.priravik.rate.dao.GroundIndexedListFuelRepository",
            "com.priravik.rate.dao.GroundMatrixDiscountRepository",
            "com.priravik.rate.dao.GroundMinimumChargeRepository",
            "com.priravik.rate.dao.GroundMultiWeightEnabledRepository",
            "com.priravik.rate.dao.GroundMultiWeightRepository",
            "com.priravik.rate.dao.GroundMultiweightRateRepository",
            "com.priravik.rate.dao.GroundOversizeExceptionsRepository",
            "com.priravik.rate.dao.GroundServiceLevelInfoRepository",
            "com.priravik.rate.dao.GroundTaxRepository",
            "com.priravik.rate.dao.GroundZoneRepository",
            "com.priravik.rate.dao.RateDateSpanRepository",
            "com.priravik.rate.dao.SmartpostAccountFuelRepository",
            "com.priravik.rate.dao.SmartpostBaseDiscountRepository",
            "com.priravik.rate.dao.SmartpostBaseRateRepository",
            "com.priravik.rate.dao.SmartpostCustomerProfileRepository",
            "com.priravik.rate.dao.SmartpostEarnedDiscountRepository",
            "com.priravik.rate.dao.SmartpostExtraServiceRepository",
            "com.priravik.rate.dao.SmartpostHubConfigRepository",
            "com.priravik.rate.dao.SmartpostHubDetailRepository",
            "com.priravik.rate.dao.SmartpostIndexedListFuelRepository",
            "com.priravik.rate.dao.SmartpostMatrixDiscountRepository",
            "com.priravik.rate.dao.SmartpostMinimumChargeRepository",
            "com.priravik.rate.dao.SmartpostOversizeExceptionsRepository",
            "com.priravik.rate.dao.SmartpostZoneRepository",
        }));
        
        /// <summary>
        /// Named after this class; in the code here it is used only for the warning dumpFromCache
        /// logs when no repository matches a path.
        /// </summary>
        private static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(FileDataRepositoryFactory)).getName());
        
        /// <summary>
        /// Every file repository and cached wrapper is built from this connection, and it also
        /// supplies the two caching flags and the list and account caches, fetched again on each
        /// getter call.
        /// </summary>
        private FileDataAccessConnection dataAccessConnection;
        
        /// <summary>
        /// The connection is kept as given; no repository is built here, so construction reads no
        /// files.
        /// </summary>
        public FileDataRepositoryFactory(DataAccessConnection connection) {
            // The cast throws InvalidCastException at once for any other DataAccessConnection
            // type; a null connection passes the cast and fails only at the first later use of the
            // field, such as the flag calls in usesCache.
            dataAccessConnection = ((FileDataAccessConnection)(connection));
        }
        
        /// <summary>
        /// Decides for one dao interface whether a getter hands out the cached twin or the plain
        /// file repository; being virtual, a subclass can change that choice for all getters at
        /// once.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public virtual bool usesCache(java.lang.Class c) {
            // Set to 1 for "wrap" and 0 for "don't", then turned into the bool result below.
            int a;
            // Parsed as (!list && !account) || !listed, so the result is true only when at least
            // one caching flag is on and the name is listed. Example: list on, account off,
            // GroundZoneRepository interface gives (false && true) || false = false, so a = 1 and
            // true; both flags off gives true || ..., so a = 0 and false. The match is an exact,
            // case-sensitive string compare, so passing the file class
            // (com.priravik.rate.dao.file...) or a misspelt name yields false. Which cache the
            // wrapper takes is not checked: with only account caching on, a list-cache twin is
            // still made.
            if (!dataAccessConnection.isListCachingEnabled() && !dataAccessConnection.isAccountCachingEnabled() || !CACHED_REPOSITORIES.contains(c.getName()))
                a = 0;
            else
                a = 1;
            // a is only ever 0 or 1 here, so this is the same as a == 1.
            return ((bool)(a != 0));
        }
        
        /// <summary>
        /// Ignores the factory passed in; repositories from here never defer to a next factory.
        /// </summary>
        public virtual void setNext(DataRepositoryFactory nextRepository) {
        }
        
        /// <summary>
        /// Gives a new array of length one on every call, so a caller that changes it affects no
        /// later call; nothing in this class adds other entries.
        /// </summary>
        public virtual string[] getMessages() {
            int a = 1;
            if (a >= 0) {
            }
            else
                throw new java.lang.NegativeArraySizeException();
            // The size is fixed at 1, so the element written below is always in range.
            string[] b = new string[a];
            b[0] = "";
            return b;
        }
        
        /// <summary>
        /// Like each getter below, this builds new objects on every call; two calls give two
        /// distinct repositories over the same connection.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.GroundBaseDiscountRepository getGroundBaseDiscountRepository() {
            // Made before the cache check because the twin takes it as its delegate; when caching
            // is off it is returned as it is.
            com.priravik.rate.dao.GroundBaseDiscountRepository a = new GroundBaseDiscountRepository(dataAccessConnection);
            // The lookup uses the dao interface type, not this package's file class.
            // CACHED_REPOSITORIES must therefore hold the interface names, e.g.
            // com.priravik.rate.dao.GroundBaseDiscountRepository.
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.GroundBaseDiscountRepository))))
                return new com.priravik.rate.dao.cached.GroundBaseDiscountRepository(a, dataAccessConnection.getAccountCache());
            // The file repository already implements the dao interface, so the cast only restates
            // the declared type and cannot fail.
            return ((com.priravik.rate.dao.GroundBaseDiscountRepository)(a));
        }
        
        /// <summary>
        /// Base rates get the richest twin: both caches plus a ListOrRetail built over the ground
        /// customer profile repository.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.GroundBaseRateRepository getGroundBaseRateRepository() {
            // Built first so that it can become the twin's delegate.
            com.priravik.rate.dao.GroundBaseRateRepository     groundBaseRate       = new GroundBaseRateRepository(dataAccessConnection);
            // When this is true, getGroundCustomerProfileRepository runs the same check for its
            // own listed interface and so also returns its cached twin; that value must implement
            // ListCustomerProfileRepository or the cast throws InvalidCastException. Each call
            // therefore builds two file repositories, two twins and one ListOrRetail.
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.GroundBaseRateRepository))))
                return new com.priravik.rate.dao.cached.GroundBaseRateRepository(groundBaseRate, dataAccessConnection.getListCache(), dataAccessConnection.getAccountCache(), makeListOrRetail(((ListCustomerProfileRepository)(getGroundCustomerProfileRepository()))));
            // Reached when both caching flags are off or the interface has been removed from
            // CACHED_REPOSITORIES.
            return ((com.priravik.rate.dao.GroundBaseRateRepository)(groundBaseRate));
        }
        
        /// <summary>
        /// Clearance entry fees are wrapped with the list cache only.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.GroundClearanceEntryFeeRepository getGroundClearanceEntryFeeRepository() {
            com.priravik.rate.dao.GroundClearanceEntryFeeRepository a = new GroundClearanceEntryFeeRepository(dataAccessConnection);
            // Whether list caching itself is on is not checked; account caching alone is enough
            // for this wrap.
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.GroundClearanceEntryFeeRepository))))
                return new com.priravik.rate.dao.cached.GroundClearanceEntryFeeRepository(a, dataAccessConnection.getListCache());
            return ((com.priravik.rate.dao.GroundClearanceEntryFeeRepository)(a));
        }
        
        /// <summary>
        /// Fee waivers are wrapped with the account cache only, unlike the fees themselves, which
        /// use the list cache.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.GroundClearanceEntryFeeWaiverRepository getGroundClearanceEntryFeeWaiverRepository() {
            com.priravik.rate.dao.GroundClearanceEntryFeeWaiverRepository a = new GroundClearanceEntryFeeWaiverRepository(dataAccessConnection);
            // Same gate as every getter: a caching flag on and the dao interface name listed.
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.GroundClearanceEntryFeeWaiverRepository))))
                return new com.priravik.rate.dao.cached.GroundClearanceEntryFeeWaiverRepository(a, dataAccessConnection.getAccountCache());
            return ((com.priravik.rate.dao.GroundClearanceEntryFeeWaiverRepository)(a));
        }
        
        /// <summary>
        /// Country, state and zip data are wrapped with the list cache only.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.GroundCountryStateZipRepository getGroundCountryStateZipRepository() {
            com.priravik.rate.dao.GroundCountryStateZipRepository a = new GroundCountryStateZipRepository(dataAccessConnection);
            // Removing the interface name from CACHED_REPOSITORIES would make this false and
            // return the file repository every time.
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.GroundCountryStateZipRepository))))
                return new com.priravik.rate.dao.cached.GroundCountryStateZipRepository(a, dataAccessConnection.getListCache());
            return ((com.priravik.rate.dao.GroundCountryStateZipRepository)(a));
        }
        
        /// <summary>
        /// Customer profiles get both caches; base-rate and extra-service getters also call this to
        /// feed makeListOrRetail.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.GroundCustomerProfileRepository getGroundCustomerProfileRepository() {
            com.priravik.rate.dao.GroundCustomerProfileRepository a = new GroundCustomerProfileRepository(dataAccessConnection);
            // When this is true the twin is what the base-rate and extra-service getters cast to
            // ListCustomerProfileRepository; when it is false the file repository itself must
            // support that cast.
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.GroundCustomerProfileRepository))))
                return new com.priravik.rate.dao.cached.GroundCustomerProfileRepository(a, dataAccessConnection.getListCache(), dataAccessConnection.getAccountCache());
            return ((com.priravik.rate.dao.GroundCustomerProfileRepository)(a));
        }
        
        /// <summary>
        /// Earned discounts are wrapped with the account cache only.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.GroundEarnedDiscountRepository getGroundEarnedDiscountRepository() {
            com.priravik.rate.dao.GroundEarnedDiscountRepository a = new GroundEarnedDiscountRepository(dataAccessConnection);
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.GroundEarnedDiscountRepository))))
                return new com.priravik.rate.dao.cached.GroundEarnedDiscountRepository(a, dataAccessConnection.getAccountCache());
            return ((com.priravik.rate.dao.GroundEarnedDiscountRepository)(a));
        }
        
        /// <summary>
        /// Extra services are built like base rates: both caches plus a ListOrRetail over the
        /// ground customer profile repository.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.GroundExtraServiceRepository getGroundExtraServiceRepository() {
            com.priravik.rate.dao.GroundExtraServiceRepository a = new GroundExtraServiceRepository(dataAccessConnection);
            // The profile repository is asked for only inside this branch, so with caching off no
            // extra profile repository or ListOrRetail is made.
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.GroundExtraServiceRepository))))
                return new com.priravik.rate.dao.cached.GroundExtraServiceRepository(a, dataAccessConnection.getListCache(), dataAccessConnection.getAccountCache(), makeListOrRetail(((ListCustomerProfileRepository)(getGroundCustomerProfileRepository()))));
            return ((com.priravik.rate.dao.GroundExtraServiceRepository)(a));
        }
        
        /// <summary>
        /// Fuel surcharges are wrapped with the account cache only, unlike indexed list fuel, which
        /// uses the list cache.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.GroundFuelSurchargeRepository getGroundFuelSurchargeRepository() {
            com.priravik.rate.dao.GroundFuelSurchargeRepository a = new GroundFuelSurchargeRepository(dataAccessConnection);
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.GroundFuelSurchargeRepository))))
                return new com.priravik.rate.dao.cached.GroundFuelSurchargeRepository(a, dataAccessConnection.getAccountCache());
            return ((com.priravik.rate.dao.GroundFuelSurchargeRepository)(a));
        }
        
        /// <summary>
        /// Indexed list fuel is wrapped with the list cache only.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.GroundIndexedListFuelRepository getGroundIndexedListFuelRepository() {
            com.priravik.rate.dao.GroundIndexedListFuelRepository a = new GroundIndexedListFuelRepository(dataAccessConnection);
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.GroundIndexedListFuelRepository))))
                return new com.priravik.rate.dao.cached.GroundIndexedListFuelRepository(a, dataAccessConnection.getListCache());
            return ((com.priravik.rate.dao.GroundIndexedListFuelRepository)(a));
        }
        
        /// <summary>
        /// Matrix discounts are wrapped with the account cache only.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.GroundMatrixDiscountRepository getGroundMatrixDiscountRepository() {
            com.priravik.rate.dao.GroundMatrixDiscountRepository a = new GroundMatrixDiscountRepository(dataAccessConnection);
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.GroundMatrixDiscountRepository))))
                return new com.priravik.rate.dao.cached.GroundMatrixDiscountRepository(a, dataAccessConnection.getAccountCache());
            return ((com.priravik.rate.dao.GroundMatrixDiscountRepository)(a));
        }
        
        /// <summary>
        /// Minimum charges are wrapped with the account cache only.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.GroundMinimumChargeRepository getGroundMinimumChargeRepository() {
            com.priravik.rate.dao.GroundMinimumChargeRepository a = new GroundMinimumChargeRepository(dataAccessConnection);
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.GroundMinimumChargeRepository))))
                return new com.priravik.rate.dao.cached.GroundMinimumChargeRepository(a, dataAccessConnection.getAccountCache());
            return ((com.priravik.rate.dao.GroundMinimumChargeRepository)(a));
        }
        
        /// <summary>
        /// The multiweight-enabled twin uses the account cache only; dumpFromCache reaches it only
        /// through the multiweight path, never by its own path match.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.GroundMultiWeightEnabledRepository getGroundMultiWeightEnabledRepository() {
            com.priravik.rate.dao.GroundMultiWeightEnabledRepository a = new GroundMultiWeightEnabledRepository(dataAccessConnection);
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.GroundMultiWeightEnabledRepository))))
                return new com.priravik.rate.dao.cached.GroundMultiWeightEnabledRepository(a, dataAccessConnection.getAccountCache());
            return ((com.priravik.rate.dao.GroundMultiWeightEnabledRepository)(a));
        }
        
        /// <summary>
        /// Every call throws, so with a file connection the multiweight rate repository is never
        /// available; no usesCache check is made even though its name is in CACHED_REPOSITORIES.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual GroundMultiweightRateRepository getGroundMultiweightRateRepository() {
            throw new RatingException("Configuration Error: getGroundMultiweightRateRepository was called from FILE datalayer");
        }
        
        /// <summary>
        /// Multiweight data is wrapped with the account cache only.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.GroundMultiWeightRepository getGroundMultiWeightRepository() {
            com.priravik.rate.dao.GroundMultiWeightRepository a = new GroundMultiWeightRepository(dataAccessConnection);
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.GroundMultiWeightRepository))))
                return new com.priravik.rate.dao.cached.GroundMultiWeightRepository(a, dataAccessConnection.getAccountCache());
            return ((com.priravik.rate.dao.GroundMultiWeightRepository)(a));
        }
        
        /// <summary>
        /// Ground oversize exceptions get only the account cache, while the Smartpost version below
        /// also gets the list cache.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.GroundOversizeExceptionsRepository getGroundOversizeExceptionsRepository() {
            com.priravik.rate.dao.GroundOversizeExceptionsRepository a = new GroundOversizeExceptionsRepository(dataAccessConnection);
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.GroundOversizeExceptionsRepository))))
                return new com.priravik.rate.dao.cached.GroundOversizeExceptionsRepository(a, dataAccessConnection.getAccountCache());
            return ((com.priravik.rate.dao.GroundOversizeExceptionsRepository)(a));
        }
        
        /// <summary>
        /// Service level info is wrapped with the list cache only.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.GroundServiceLevelInfoRepository getGroundServiceLevelInfoRepository() {
            com.priravik.rate.dao.GroundServiceLevelInfoRepository a = new GroundServiceLevelInfoRepository(dataAccessConnection);
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.GroundServiceLevelInfoRepository))))
                return new com.priravik.rate.dao.cached.GroundServiceLevelInfoRepository(a, dataAccessConnection.getListCache());
            return ((com.priravik.rate.dao.GroundServiceLevelInfoRepository)(a));
        }
        
        /// <summary>
        /// Tax data is wrapped with the list cache only.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.GroundTaxRepository getGroundTaxRepository() {
            com.priravik.rate.dao.GroundTaxRepository a = new GroundTaxRepository(dataAccessConnection);
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.GroundTaxRepository))))
                return new com.priravik.rate.dao.cached.GroundTaxRepository(a, dataAccessConnection.getListCache());
            return ((com.priravik.rate.dao.GroundTaxRepository)(a));
        }
        
        /// <summary>
        /// Zones are wrapped with the list cache only.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.GroundZoneRepository getGroundZoneRepository() {
            com.priravik.rate.dao.GroundZoneRepository a = new GroundZoneRepository(dataAccessConnection);
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.GroundZoneRepository))))
                return new com.priravik.rate.dao.cached.GroundZoneRepository(a, dataAccessConnection.getListCache());
            return ((com.priravik.rate.dao.GroundZoneRepository)(a));
        }
        
        /// <summary>
        /// Date spans are wrapped with the list cache only.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.RateDateSpanRepository getRateDateSpanRepository() {
            com.priravik.rate.dao.RateDateSpanRepository a = new RateDateSpanRepository(dataAccessConnection);
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.RateDateSpanRepository))))
                return new com.priravik.rate.dao.cached.RateDateSpanRepository(a, dataAccessConnection.getListCache());
            // Returned without a cast; the result is the same as in the other getters, since a
            // already has the interface type.
            return a;
        }
        
        /// <summary>
        /// Smartpost account fuel is wrapped with the account cache only.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.SmartpostAccountFuelRepository getSmartpostAccountFuelRepository() {
            com.priravik.rate.dao.SmartpostAccountFuelRepository a = new SmartpostAccountFuelRepository(dataAccessConnection);
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.SmartpostAccountFuelRepository))))
                return new com.priravik.rate.dao.cached.SmartpostAccountFuelRepository(a, dataAccessConnection.getAccountCache());
            return ((com.priravik.rate.dao.SmartpostAccountFuelRepository)(a));
        }
        
        /// <summary>
        /// Smartpost base discounts are wrapped with the account cache only.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.SmartpostBaseDiscountRepository getSmartpostBaseDiscountRepository() {
            com.priravik.rate.dao.SmartpostBaseDiscountRepository a = new SmartpostBaseDiscountRepository(dataAccessConnection);
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.SmartpostBaseDiscountRepository))))
                return new com.priravik.rate.dao.cached.SmartpostBaseDiscountRepository(a, dataAccessConnection.getAccountCache());
            return ((com.priravik.rate.dao.SmartpostBaseDiscountRepository)(a));
        }
        
        /// <summary>
        /// Smartpost base rates mirror the ground ones but take their ListOrRetail from the
        /// Smartpost customer profile repository.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.SmartpostBaseRateRepository getSmartpostBaseRateRepository() {
            com.priravik.rate.dao.SmartpostBaseRateRepository a = new SmartpostBaseRateRepository(dataAccessConnection);
            // As with ground base rates, the inner getSmartpostCustomerProfileRepository call runs
            // its own cache check and must return something that implements
            // ListCustomerProfileRepository, or the cast throws.
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.SmartpostBaseRateRepository))))
                return new com.priravik.rate.dao.cached.SmartpostBaseRateRepository(a, dataAccessConnection.getListCache(), dataAccessConnection.getAccountCache(), makeListOrRetail(((ListCustomerProfileRepository)(getSmartpostCustomerProfileRepository()))));
            return ((com.priravik.rate.dao.SmartpostBaseRateRepository)(a));
        }
        
        /// <summary>
        /// Smartpost customer profiles get both caches; Smartpost base-rate and extra-service
        /// getters feed this to makeListOrRetail.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.SmartpostCustomerProfileRepository getSmartpostCustomerProfileRepository() {
            com.priravik.rate.dao.SmartpostCustomerProfileRepository a = new SmartpostCustomerProfileRepository(dataAccessConnection);
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.SmartpostCustomerProfileRepository))))
                return new com.priravik.rate.dao.cached.SmartpostCustomerProfileRepository(a, dataAccessConnection.getListCache(), dataAccessConnection.getAccountCache());
            return ((com.priravik.rate.dao.SmartpostCustomerProfileRepository)(a));
        }
        
        /// <summary>
        /// Smartpost earned discounts are wrapped with the account cache only.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.SmartpostEarnedDiscountRepository getSmartpostEarnedDiscountRepository() {
            com.priravik.rate.dao.SmartpostEarnedDiscountRepository a = new SmartpostEarnedDiscountRepository(dataAccessConnection);
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.SmartpostEarnedDiscountRepository))))
                return new com.priravik.rate.dao.cached.SmartpostEarnedDiscountRepository(a, dataAccessConnection.getAccountCache());
            return ((com.priravik.rate.dao.SmartpostEarnedDiscountRepository)(a));
        }
        
        /// <summary>
        /// Smartpost extra services use both caches and a ListOrRetail over the Smartpost, not the
        /// ground, customer profile repository.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.SmartpostExtraServiceRepository getSmartpostExtraServiceRepository() {
            com.priravik.rate.dao.SmartpostExtraServiceRepository a = new SmartpostExtraServiceRepository(dataAccessConnection);
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.SmartpostExtraServiceRepository))))
                return new com.priravik.rate.dao.cached.SmartpostExtraServiceRepository(a, dataAccessConnection.getListCache(), dataAccessConnection.getAccountCache(), makeListOrRetail(((ListCustomerProfileRepository)(getSmartpostCustomerProfileRepository()))));
            return ((com.priravik.rate.dao.SmartpostExtraServiceRepository)(a));
        }
        
        /// <summary>
        /// Hub configuration is wrapped with the account cache only, while hub detail below uses
        /// the list cache.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.SmartpostHubConfigRepository getSmartpostHubConfigRepository() {
            com.priravik.rate.dao.SmartpostHubConfigRepository a = new SmartpostHubConfigRepository(dataAccessConnection);
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.SmartpostHubConfigRepository))))
                return new com.priravik.rate.dao.cached.SmartpostHubConfigRepository(a, dataAccessConnection.getAccountCache());
            return ((com.priravik.rate.dao.SmartpostHubConfigRepository)(a));
        }
        
        /// <summary>
        /// Hub detail is wrapped with the list cache only.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.SmartpostHubDetailRepository getSmartpostHubDetailRepository() {
            com.priravik.rate.dao.SmartpostHubDetailRepository a = new SmartpostHubDetailRepository(dataAccessConnection);
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.SmartpostHubDetailRepository))))
                return new com.priravik.rate.dao.cached.SmartpostHubDetailRepository(a, dataAccessConnection.getListCache());
            return ((com.priravik.rate.dao.SmartpostHubDetailRepository)(a));
        }
        
        /// <summary>
        /// Smartpost indexed list fuel is wrapped with the list cache only.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.SmartpostIndexedListFuelRepository getSmartpostIndexedListFuelRepository() {
            com.priravik.rate.dao.SmartpostIndexedListFuelRepository a = new SmartpostIndexedListFuelRepository(dataAccessConnection);
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.SmartpostIndexedListFuelRepository))))
                return new com.priravik.rate.dao.cached.SmartpostIndexedListFuelRepository(a, dataAccessConnection.getListCache());
            return ((com.priravik.rate.dao.SmartpostIndexedListFuelRepository)(a));
        }
        
        /// <summary>
        /// Smartpost matrix discounts are wrapped with the account cache only.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.SmartpostMatrixDiscountRepository getSmartpostMatrixDiscountRepository() {
            com.priravik.rate.dao.SmartpostMatrixDiscountRepository a = new SmartpostMatrixDiscountRepository(dataAccessConnection);
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.SmartpostMatrixDiscountRepository))))
                return new com.priravik.rate.dao.cached.SmartpostMatrixDiscountRepository(a, dataAccessConnection.getAccountCache());
            return ((com.priravik.rate.dao.SmartpostMatrixDiscountRepository)(a));
        }
        
        /// <summary>
        /// Smartpost minimum charges are wrapped with the account cache only.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.SmartpostMinimumChargeRepository getSmartpostMinimumChargeRepository() {
            com.priravik.rate.dao.SmartpostMinimumChargeRepository a = new SmartpostMinimumChargeRepository(dataAccessConnection);
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.SmartpostMinimumChargeRepository))))
                return new com.priravik.rate.dao.cached.SmartpostMinimumChargeRepository(a, dataAccessConnection.getAccountCache());
            return ((com.priravik.rate.dao.SmartpostMinimumChargeRepository)(a));
        }
        
        /// <summary>
        /// Smartpost oversize exceptions get both caches, unlike the ground version.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.SmartpostOversizeExceptionsRepository getSmartpostOversizeExceptionsRepository() {
            com.priravik.rate.dao.SmartpostOversizeExceptionsRepository a = new SmartpostOversizeExceptionsRepository(dataAccessConnection);
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.SmartpostOversizeExceptionsRepository))))
                return new com.priravik.rate.dao.cached.SmartpostOversizeExceptionsRepository(a, dataAccessConnection.getListCache(), dataAccessConnection.getAccountCache());
            return ((com.priravik.rate.dao.SmartpostOversizeExceptionsRepository)(a));
        }
        
        /// <summary>
        /// Smartpost zones are wrapped with the list cache only.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.dao.SmartpostZoneRepository getSmartpostZoneRepository() {
            com.priravik.rate.dao.SmartpostZoneRepository a = new SmartpostZoneRepository(dataAccessConnection);
            if (usesCache(java.lang.Class.FromType(typeof(com.priravik.rate.dao.SmartpostZoneRepository))))
                return new com.priravik.rate.dao.cached.SmartpostZoneRepository(a, dataAccessConnection.getListCache());
            return ((com.priravik.rate.dao.SmartpostZoneRepository)(a));
        }
        
        /// <summary>
        /// Finds which repository a path belongs to and has that repository's cached twin dump its
        /// entries; the caching flags and CACHED_REPOSITORIES are not consulted, so a twin is built
        /// even when the getters would not wrap.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual void dumpFromCache(string path) {
            // Stays null until one parser accepts the path; every later block is skipped once it
            // is set.
            com.priravik.rate.dao.cached.CachedDataRepository a = null;
            // Holds the parameters parsed from the path; when a is set, b is the non-null value
            // from the parser that matched.
            FilenameParameters b = GroundBaseDiscountRepository.getParametersFromPath(path);
            // The delegate is null because the twin is built only to reach the cache; this mirrors
            // the cache choice the getter makes for the same repository.
            if (b != null)
                a = new com.priravik.rate.dao.cached.GroundBaseDiscountRepository(null, dataAccessConnection.getAccountCache());
            // Parsers are tried in this fixed order and the first one that accepts the path wins,
            // so if two accepted the same path, the earlier block decides.
            if (a == null) {
                b = GroundBaseRateRepository.getParametersFromPath(path);
                // Building this twin calls getGroundCustomerProfileRepository, which makes a new
                // file repository and may wrap it, so dumping a base-rate path also creates a
                // profile repository.
                if (b != null)
                    a = new com.priravik.rate.dao.cached.GroundBaseRateRepository(null, dataAccessConnection.getListCache(), dataAccessConnection.getAccountCache(), makeListOrRetail(((ListCustomerProfileRepository)(getGroundCustomerProfileRepository()))));
            }
            if (a == null) {
                b = GroundClearanceEntryFeeRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.GroundClearanceEntryFeeRepository(null, dataAccessConnection.getListCache());
            }
            if (a == null) {
                b = GroundClearanceEntryFeeWaiverRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.GroundClearanceEntryFeeWaiverRepository(null, dataAccessConnection.getAccountCache());
            }
            if (a == null) {
                b = GroundCountryStateZipRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.GroundCountryStateZipRepository(null, dataAccessConnection.getListCache());
            }
            if (a == null) {
                b = GroundCustomerProfileRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.GroundCustomerProfileRepository(null, dataAccessConnection.getListCache(), dataAccessConnection.getAccountCache());
            }
            if (a == null) {
                b = GroundEarnedDiscountRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.GroundEarnedDiscountRepository(null, dataAccessConnection.getAccountCache());
            }
            if (a == null) {
                // As with base rates, building this twin also builds a ground customer profile
                // repository and a ListOrRetail.
                b = GroundExtraServiceRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.GroundExtraServiceRepository(null, dataAccessConnection.getListCache(), dataAccessConnection.getAccountCache(), makeListOrRetail(((ListCustomerProfileRepository)(getGroundCustomerProfileRepository()))));
            }
            if (a == null) {
                b = GroundFuelSurchargeRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.GroundFuelSurchargeRepository(null, dataAccessConnection.getAccountCache());
            }
            if (a == null) {
                b = GroundIndexedListFuelRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.GroundIndexedListFuelRepository(null, dataAccessConnection.getListCache());
            }
            if (a == null) {
                b = GroundMatrixDiscountRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.GroundMatrixDiscountRepository(null, dataAccessConnection.getAccountCache());
            }
            if (a == null) {
                b = GroundMinimumChargeRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.GroundMinimumChargeRepository(null, dataAccessConnection.getAccountCache());
            }
            if (a == null) {
                // GroundMultiWeightEnabledRepository has no parser step of its own; its entries
                // are dumped after this match, at the end of the method.
                b = GroundMultiWeightRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.GroundMultiWeightRepository(null, dataAccessConnection.getAccountCache());
            }
            if (a == null) {
                b = GroundOversizeExceptionsRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.GroundOversizeExceptionsRepository(null, dataAccessConnection.getAccountCache());
            }
            if (a == null) {
                b = GroundServiceLevelInfoRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.GroundServiceLevelInfoRepository(null, dataAccessConnection.getListCache());
            }
            if (a == null) {
                b = GroundTaxRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.GroundTaxRepository(null, dataAccessConnection.getListCache());
            }
            if (a == null) {
                b = GroundZoneRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.GroundZoneRepository(null, dataAccessConnection.getListCache());
            }
            if (a == null) {
                b = SmartpostAccountFuelRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.SmartpostAccountFuelRepository(null, dataAccessConnection.getAccountCache());
            }
            if (a == null) {
                b = SmartpostBaseDiscountRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.SmartpostBaseDiscountRepository(null, dataAccessConnection.getAccountCache());
            }
            if (a == null) {
                // Building this twin also builds a Smartpost customer profile repository and a
                // ListOrRetail through the getter.
                b = SmartpostBaseRateRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.SmartpostBaseRateRepository(null, dataAccessConnection.getListCache(), dataAccessConnection.getAccountCache(), makeListOrRetail(((ListCustomerProfileRepository)(getSmartpostCustomerProfileRepository()))));
            }
            if (a == null) {
                b = SmartpostCustomerProfileRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.SmartpostCustomerProfileRepository(null, dataAccessConnection.getListCache(), dataAccessConnection.getAccountCache());
            }
            if (a == null) {
                b = SmartpostEarnedDiscountRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.SmartpostEarnedDiscountRepository(null, dataAccessConnection.getAccountCache());
            }
            if (a == null) {
                // Also builds a Smartpost customer profile repository and a ListOrRetail, as for
                // Smartpost base rates.
                b = SmartpostExtraServiceRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.SmartpostExtraServiceRepository(null, dataAccessConnection.getListCache(), dataAccessConnection.getAccountCache(), makeListOrRetail(((ListCustomerProfileRepository)(getSmartpostCustomerProfileRepository()))));
            }
            if (a == null) {
                b = SmartpostHubConfigRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.SmartpostHubConfigRepository(null, dataAccessConnection.getAccountCache());
            }
            if (a == null) {
                b = SmartpostHubDetailRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.SmartpostHubDetailRepository(null, dataAccessConnection.getListCache());
            }
            if (a == null) {
                b = SmartpostIndexedListFuelRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.SmartpostIndexedListFuelRepository(null, dataAccessConnection.getListCache());
            }
            if (a == null) {
                b = SmartpostMatrixDiscountRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.SmartpostMatrixDiscountRepository(null, dataAccessConnection.getAccountCache());
            }
            if (a == null) {
                b = SmartpostMinimumChargeRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.SmartpostMinimumChargeRepository(null, dataAccessConnection.getAccountCache());
            }
            if (a == null) {
                b = SmartpostOversizeExceptionsRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.SmartpostOversizeExceptionsRepository(null, dataAccessConnection.getListCache(), dataAccessConnection.getAccountCache());
            }
            if (a == null) {
                // Last in the chain; if it also returns null, a stays null and the warning below
                // is logged instead of any dump.
                b = SmartpostZoneRepository.getParametersFromPath(path);
                if (b != null)
                    a = new com.priravik.rate.dao.cached.SmartpostZoneRepository(null, dataAccessConnection.getListCache());
            }
            // Only the matched twin dumps; an unmatched path logs a warning and dumps nothing,
            // without throwing.
            if (a != null) {
                a.dumpFromCache(b);
                // The multiweight twin is followed by the enabled twin, using the same parsed
                // parameters, so one multiweight path dumps both sets of account-cache entries.
                if (a is com.priravik.rate.dao.cached.GroundMultiWeightRepository) {
                    new com.priravik.rate.dao.cached.GroundMultiWeightEnabledRepository(null, dataAccessConnection.getAccountCache()).dumpFromCache(b);
                }
            }
            else
                logger.warn(new java.lang.StringBuffer().append("Could not find a repository to handle dumpFromCache for path [").append(path).append("]").ToString());
        }
        
        /// <summary>
        /// Each call makes a new ListOrRetail over the given profile repository, so every base-rate
        /// or extra-service twin gets its own; being virtual, it lets a subclass supply a different
        /// one for all four such twins.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public virtual ListOrRetail makeListOrRetail(ListCustomerProfileRepository listCustomerProfileRepository) {
            return new ListOrRetail(listCustomerProfileRepository);
        }
    
        /// <summary>
        /// Ignores the request; the repositories built here do not depend on it.
        /// </summary>
        public virtual void setRequest(RateRequest rateRequest) {
        }
        
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [com.ms.vjsharp.cor.JavaFlags(4227077)]
        public virtual object MemberwiseClone() {
            object o = com.ms.vjsharp.lang.ObjectImpl.clone(this);
            // The copy is shallow, so it shares dataAccessConnection and, through it, the same
            // caching flags and caches.
            return base.MemberwiseClone();
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString() {
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
