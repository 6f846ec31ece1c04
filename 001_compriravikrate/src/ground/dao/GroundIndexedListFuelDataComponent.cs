/*
 * Looks up the indexed list fuel entry for an operating company and dates, and returns it wrapped
 * in a GroundIndexedListFuelCollection. The repository is fetched from the factory on the first
 * lookup and then reused, so constructing this object touches no data.
 */
namespace com.priravik.rate.ground.dao {
    using com.priravik.rate.dao;
    using com.priravik.rate.ground.Entities;
    public class GroundIndexedListFuelDataComponent {
        private com.priravik.rate.dao.GroundIndexedListFuelRepository groundIndexedListFuelRepository;
        private com.priravik.rate.dao.DataRepositoryFactory dataRepositoryFactory;
        public GroundIndexedListFuelDataComponent(com.priravik.rate.dao.DataRepositoryFactory dataRepositoryFactory) {
            this.groundIndexedListFuelRepository = null;
            this.dataRepositoryFactory = null;
            this.dataRepositoryFactory = dataRepositoryFactory;
        }

        /// <summary>
        /// Returns a collection holding zero or one entry, empty when the repository finds nothing,
        /// and never null. The operating company string is turned into a GroundOperatingCompany
        /// through getInstance before the query.
        /// </summary>
        public virtual com.priravik.rate.ground.Entities.GroundIndexedListFuelCollection lookUpGroundListFuel(string operatingCompany, string ship_date, string freezeDate) {
            if (this.groundIndexedListFuelRepository == null)
                this.setUpRepository();
            com.priravik.rate.ground.Entities.GroundIndexedListFuelCollection groundIndexedListFuelColl = new com.priravik.rate.ground.Entities.GroundIndexedListFuelCollection();
            com.priravik.rate.ground.Entities.GroundIndexedListFuel indexedListFuel = this.groundIndexedListFuelRepository.getGroundIndexedListFuel(com.priravik.rate.ground.Entities.GroundOperatingCompany.getInstance(operatingCompany), ship_date, freezeDate);
            if (indexedListFuel != null) {
                groundIndexedListFuelColl.add(indexedListFuel);
            }
            return groundIndexedListFuelColl;
        }

        /// <summary>
        /// Called lazily from the lookup; the factory is asked only once, while the field is still
        /// null.
        /// </summary>
        private void setUpRepository() {
            this.groundIndexedListFuelRepository = this.dataRepositoryFactory.getGroundIndexedListFuelRepository();
        }
    }
}
