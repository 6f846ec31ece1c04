using System;
using System.Collections;
using com.priravik.rate;
using com.priravik.rate.dao;
using com.priravik.rate.ground.dao;
using com.priravik.rate.ground.Entities;
namespace com.priravik.rate.ground.dao
{
	/// <summary> DB table to DAO-Object collection conversion utility for IGRatingSystem
	/// 
	/// 
	/// </summary>
	public class GroundTaxDataComponent
	{

        private GroundTaxRepository groundTaxRepository = null;
        private DataRepositoryFactory dataRepositoryFactory = null;

        public GroundTaxDataComponent(DataRepositoryFactory dataRepositoryFactory)
		{
            this.dataRepositoryFactory = dataRepositoryFactory;
		}

        /// <summary>
        /// Returns GroundTaxCollection based on originCountryCode and destinationCountryCode
        /// <para>
        /// querying Ground Tax based on:
        /// 1. must have origin country code 
        /// 2. must have destination country code.
        /// </para>
        /// </summary>
        /// <exception cref="RatingException"> on error.</exception>
        public virtual GroundTaxCollection lookupGroundTax(String originCountryCode, String destinationCountryCode)
        {
            if (groundTaxRepository == null) 
                setUpRepository();

            GroundTaxCollection groundTaxCollection = new GroundTaxCollection();
            // Entries come from the hashtable's values, so the collection's order is not defined
            // and does not follow the repository's order.
            java.util.Hashtable groundTaxes = groundTaxRepository.getAllGroundTaxes(originCountryCode, destinationCountryCode);
            // A null result from the repository yields an empty collection rather than null.
            if (groundTaxes != null)
            {
                java.util.Iterator iterator = groundTaxes.values().iterator();
                while (iterator.hasNext())
                {
                    groundTaxCollection.add((GroundTax) iterator.next());
                }
            }

            return groundTaxCollection;
        }             

        private void setUpRepository()
        {
            groundTaxRepository = dataRepositoryFactory.getGroundTaxRepository();            
        }
	}
}
