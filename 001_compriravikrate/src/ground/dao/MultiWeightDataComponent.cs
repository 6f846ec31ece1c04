/*
 * Returns the multiweight entries for an account, service code, country code and zone as a
 * MultiWeightCollection. The repository is fetched from the factory on the first lookup.
 */
using com.priravik.rate;
using com.priravik.rate.ground.Entities;
using com.priravik.rate.dao;

namespace com.priravik.rate.ground.dao
{
    public class MultiWeightDataComponent
    {

        /// <summary>
        /// Null until the first lookup, then reused by every later call.
        /// </summary>
        private GroundMultiWeightRepository multiWeightRepository = null;
        private DataRepositoryFactory dataRepositoryFactory = null;

        public MultiWeightDataComponent(DataRepositoryFactory dataRepositoryFactory)
        {
            this.dataRepositoryFactory = dataRepositoryFactory;
        }

        public virtual MultiWeightCollection lookUpMultiWeight(string accountNumber, int serviceCode, string countryCode, int zoneNum)
        {

            if (multiWeightRepository == null)
            {
                setUpRepository();
            }

            MultiWeightCollection multiweightlist = new MultiWeightCollection();
            java.util.Hashtable mwHash;
            mwHash = multiWeightRepository.getAllMultiWeight(accountNumber, serviceCode, countryCode, zoneNum);
            // Only the hashtable's values are copied, and a hashtable gives no fixed order, so the
            // collection's order is unspecified.
            java.util.Iterator e = mwHash.values().iterator();
            while (e.hasNext())
            {
                multiweightlist.add((MultiWeight)e.next());
            }

            return multiweightlist;
        }

        private void setUpRepository()
        {
            multiWeightRepository = dataRepositoryFactory.getGroundMultiWeightRepository();

        }
    }
}
