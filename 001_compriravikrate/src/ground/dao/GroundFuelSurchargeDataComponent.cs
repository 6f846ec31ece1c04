/*
 * Finds the ground fuel surcharge for an account, operating company and ship date and wraps the
 * single result in a collection. The repository is taken from the factory at the first lookup and
 * kept in a field that is fetched again only while it is still null.
 */
using System;
using com.priravik.rate.ground.Entities;
using com.priravik.rate.dao;
using Exception = System.Exception;

namespace com.priravik.rate.ground.dao
{
	public class GroundFuelSurchargeDataComponent
	{
		private GroundFuelSurchargeRepository groundFuelSurchargeRepository;
		private DataRepositoryFactory dataRepositoryFactory;

		/// <summary>	Constructor...</summary>
		public GroundFuelSurchargeDataComponent(DataRepositoryFactory dataRepositoryFactory)
		{
			this.groundFuelSurchargeRepository = null;
			this.dataRepositoryFactory = null;
			this.dataRepositoryFactory = dataRepositoryFactory;
		}

		
		public virtual GroundFuelSurchargeCollection lookUpGroundFuelSurcharge(System.String accountNumber, System.String operatingCompany, System.String ship_date)
		{
			if (groundFuelSurchargeRepository == null)
				setUpRepository();
			GroundFuelSurchargeCollection g = new GroundFuelSurchargeCollection();
			// The operating company string becomes a GroundFuelLookupCodeType instance before the
			// search, while the ship date passes through as a string.
			GroundFuelSurcharge groundFuelSurcharge = (GroundFuelSurcharge) groundFuelSurchargeRepository.getGroundFuelSurcharge(accountNumber, (GroundFuelLookupCodeType) GroundFuelLookupCodeType.getInstance(operatingCompany), ship_date);
			// No match leaves the collection empty, so the result holds zero or one surcharge.
			if (groundFuelSurcharge != null)
				g.add(groundFuelSurcharge);
			return g;
		}
		
		private void  setUpRepository()
		{
			groundFuelSurchargeRepository = (GroundFuelSurchargeRepository) dataRepositoryFactory.getGroundFuelSurchargeRepository();
		}
	}
}
