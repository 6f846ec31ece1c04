/*
 * Looks up a clearance entry fee for a destination country, customs currency and amount, and wraps
 * the result in a collection. The repository is fetched from the factory on the first lookup and
 * reused afterwards, so the factory must be usable by then rather than at construction.
 */
namespace com.priravik.rate.ground.dao {
    using com.priravik.rate.ground.Entities;
    using com.priravik.rate.dao;
    using com.ms.vjsharp.lang;
    
    public class ClearanceEntryFeeDataComponent {
        private GroundClearanceEntryFeeRepository clearanceEntryFeeRepository;
        private DataRepositoryFactory dataRepositoryFactory;
        public ClearanceEntryFeeDataComponent(DataRepositoryFactory dataRepositoryFactory) {
            clearanceEntryFeeRepository = null;
            this.dataRepositoryFactory = null;
            this.dataRepositoryFactory = dataRepositoryFactory;
        }
        public virtual ClearanceEntryFeeCollection lookUpClearanceEntryFee(string destCountry, string customsCurrency, double cstms_amt) {
            if (clearanceEntryFeeRepository == null) setUpRepository();
            ClearanceEntryFeeCollection clearanceEntryFeeCollection = new ClearanceEntryFeeCollection();
            ClearanceEntryFee clearanceEntryFee = clearanceEntryFeeRepository.getClearanceEntryFee(destCountry, customsCurrency, cstms_amt);
            // A missing fee gives an empty collection rather than null, so callers always get a
            // collection with zero or one entry.
            if (clearanceEntryFee != null) clearanceEntryFeeCollection.add(clearanceEntryFee);
            return clearanceEntryFeeCollection;
        }
        private void setUpRepository() {
            clearanceEntryFeeRepository = dataRepositoryFactory.getGroundClearanceEntryFeeRepository();
        }
    }
}
