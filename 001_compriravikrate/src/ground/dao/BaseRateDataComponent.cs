/*
 * Looks up one ground base rate per call and returns it inside a collection. The repository is
 * taken from the factory at the first lookup, not at construction, and is kept in a field that is
 * fetched again only while it is still null.
 */
using System;
using com.priravik.rate.ground.Entities;
using com.priravik.rate.dao;
using Exception = System.Exception;

namespace com.priravik.rate.ground.dao
{
	public class BaseRateDataComponent
	{
		private GroundBaseRateRepository baseRateRepository;
		private DataRepositoryFactory dataRepositoryFactory;

		/// <summary>	Constructor...	
		/// 
		/// </summary>
		public BaseRateDataComponent(DataRepositoryFactory dataRepositoryFactory)
		{
			this.baseRateRepository = null;
			this.dataRepositoryFactory = null;
			this.dataRepositoryFactory = dataRepositoryFactory;
		}

		
		public virtual BaseRateCollection lookUpBaseRate(System.String ratingTableCode, System.String originCountryCode, System.String destinationCountryCode, int zoneNum, int weight)
		{
			if (baseRateRepository == null)
				setUpRepository();
			BaseRateCollection b = new BaseRateCollection();
			BaseRate baseRate = (BaseRate) baseRateRepository.getBaseRate(originCountryCode, destinationCountryCode, ratingTableCode, zoneNum, weight);
			// A missing rate gives an empty collection rather than null, so callers check size
			// instead of null.
			if (baseRate != null)
				b.add(baseRate);
			return b;
		}
		
		private void  setUpRepository()
		{
			baseRateRepository = (GroundBaseRateRepository) dataRepositoryFactory.getGroundBaseRateRepository();
		}
	}
}
