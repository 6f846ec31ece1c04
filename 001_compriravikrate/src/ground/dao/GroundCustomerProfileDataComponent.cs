/*
 * Looks up a ground customer profile for an account and ship country and returns it in a
 * collection. The repository is fetched from the factory on the first lookup, not in the
 * constructor, and is kept for later calls.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.priravik.rate.dao;
using com.priravik.rate.ground.Entities;
namespace com.priravik.rate.ground.dao
{
	public class GroundCustomerProfileDataComponent : System.Object
	{
		private GroundCustomerProfileRepository groundCustomerProfileRepository;
		private DataRepositoryFactory dataRepositoryFactory;
		
		public GroundCustomerProfileDataComponent(DataRepositoryFactory dataRepositoryFactory)
		{
			this.groundCustomerProfileRepository = null;
			this.dataRepositoryFactory = null;
			this.dataRepositoryFactory = dataRepositoryFactory;
		} // GroundCustomerProfileDataComponent
		
		
		// Looks up the customer profile for the given account and ship country.
		
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public virtual GroundCustomerProfileCollection lookUpGroundCustomerProfile(System.String accountNumber, System.String shipCountryCode)
		{
			// Because of this deferral, a factory that cannot supply a repository fails, with its
			// declared RatingException, only when a lookup is made.
			if (groundCustomerProfileRepository == null)
				setUpRepository();
			GroundCustomerProfileCollection newGCPC = new GroundCustomerProfileCollection();
			
			GroundCustomerProfile gcp = groundCustomerProfileRepository.getGroundCustomerProfile(accountNumber, shipCountryCode);
			
			// A missing profile gives an empty collection, never null, so callers can test size()
			// instead of checking for null.
			if (gcp != null)
				newGCPC.add(gcp);
			
			return newGCPC;
		} // lookUpGroundCustomerProfile
		
		
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		private void  setUpRepository()
		{
			groundCustomerProfileRepository = dataRepositoryFactory.getGroundCustomerProfileRepository();
		}
	
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		} // toString
	}
}
