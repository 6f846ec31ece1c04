/*
 * Looks up service level info by code through a repository. The factory supplies that repository
 * on the first lookup, and it is kept for later calls.
 */
using System;
using System.Data.SqlClient;
using PriraVik = com.priravik;
using com.priravik.rate.express;
using com.priravik.rate.dao;
using com.priravik.rate.ground.Entities;
using com.priravik.rate.logging;

namespace com.priravik.rate.ground.dao
{
    public class ServiceLevelInfoDataComponent
    {
			private GroundServiceLevelInfoRepository serviceLevelInfoRepository = null;
			private DataRepositoryFactory dataRepositoryFactory = null;

			public ServiceLevelInfoDataComponent(DataRepositoryFactory dataRepositoryFactory)
			{
				this.dataRepositoryFactory = dataRepositoryFactory;
			}

			// Calls the repository class.
			public virtual ServiceLevelInfoCollection lookUpServiceLevelInfo(System.String sliCode)
			{
				// The result holds zero or one entry: a null from the repository gives an empty
				// collection, not null.
				if (serviceLevelInfoRepository == null)
					setUpRepository();

				ServiceLevelInfoCollection result = new ServiceLevelInfoCollection();
				ServiceLevelInfo sli = this.serviceLevelInfoRepository.getServiceLevelInfo(sliCode);
				if (sli != null)
					result.add(sli);

				return result;
			}

			private void setUpRepository()
			{
				this.serviceLevelInfoRepository = dataRepositoryFactory.getGroundServiceLevelInfoRepository();
			}
	}
}
