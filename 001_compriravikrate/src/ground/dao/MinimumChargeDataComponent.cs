/*
 * Looks up ground minimum charges through a repository that is fetched from the factory on the
 * first lookup and kept for later ones.
 */
using com.priravik.rate.dao;
using com.priravik.rate.ground.Entities;

namespace com.priravik.rate.ground.dao
{
public class MinimumChargeDataComponent
{
	private GroundMinimumChargeRepository minimumChargeRepository = null;
	private DataRepositoryFactory dataRepositoryFactory = null;

	public MinimumChargeDataComponent(DataRepositoryFactory dataRepositoryFactory)
	{
		this.dataRepositoryFactory = dataRepositoryFactory;
	}

	public virtual MinimumChargeCollection lookUpMinimumCharge(string accountNumber, string countryCode, int serviceCode, int zoneNum)
	{
		// Because setup is lazy, the factory is not asked for a repository until a lookup happens.
		if (minimumChargeRepository == null)
			setUpRepository();

		MinimumChargeCollection minimumChargeList = new MinimumChargeCollection();
	
		MinimumCharge minimumCharge = minimumChargeRepository.getMinimumCharge(accountNumber,countryCode,serviceCode,zoneNum);
		// The collection holds the one charge found, or is empty when the repository finds none.
		if ( minimumCharge != null ) minimumChargeList.add( minimumCharge );
	
		return minimumChargeList;
	}


	private void setUpRepository()
	{
		minimumChargeRepository = dataRepositoryFactory.getGroundMinimumChargeRepository();
	}
}
}
