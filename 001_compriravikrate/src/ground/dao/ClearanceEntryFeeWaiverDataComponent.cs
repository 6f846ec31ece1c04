/*
 * Looks up the clearance entry fee waiver for an account, origin country, destination country and
 * ship date. The lookup goes through a ground repository that is taken from the factory on first
 * use and then kept. The single result is wrapped in a collection, so callers get an empty
 * collection, never null, when no waiver is found.
 */
namespace com.priravik.rate.ground.dao
{
	using GroundClearanceEntryFeeWaiverRepository = com.priravik.rate.dao.GroundClearanceEntryFeeWaiverRepository;
	using DataRepositoryFactory = com.priravik.rate.dao.DataRepositoryFactory;
	using ClearanceEntryFeeWaiverCollection = com.priravik.rate.ground.Entities.ClearanceEntryFeeWaiverCollection;
	using ClearanceEntryFeeWaiver = com.priravik.rate.ground.Entities.ClearanceEntryFeeWaiver;
	using RatingException = com.priravik.rate.RatingException;

	public class ClearanceEntryFeeWaiverDataComponent
	{
		/// <summary>
		/// Stays null until the first lookup and is reused for every lookup after that.
		/// </summary>
		private GroundClearanceEntryFeeWaiverRepository clearanceEntryFeeWaiverRepository = null;
		/// <summary>
		/// Used only by setUpRepository to obtain the repository.
		/// </summary>
		private DataRepositoryFactory dataRepositoryFactory = null;
		
		public ClearanceEntryFeeWaiverDataComponent(DataRepositoryFactory dataRepositoryFactory)
		{
			this.dataRepositoryFactory = dataRepositoryFactory;
		}


        public virtual ClearanceEntryFeeWaiverCollection lookUpClearanceEntryFeeWaiver(string accountNumber, string originCountry, string destCountry, long ship_date)
		{
			// Fetches the repository lazily, so building this component does not touch the
			// factory.
			if (clearanceEntryFeeWaiverRepository == null)
				setUpRepository();
			ClearanceEntryFeeWaiverCollection theEntryFeeWaiverList = new ClearanceEntryFeeWaiverCollection();
			ClearanceEntryFeeWaiver aClearanceEntryFeeWaiver;
			aClearanceEntryFeeWaiver = clearanceEntryFeeWaiverRepository.getClearanceEntryFeeWaiver(accountNumber, originCountry, destCountry, ship_date);
			// A missing waiver leaves the list empty; at most one waiver is ever added.
			if (aClearanceEntryFeeWaiver != null)
				theEntryFeeWaiverList.add(aClearanceEntryFeeWaiver);
			return theEntryFeeWaiverList;
        }
		
		
		private void setUpRepository()
		{
			clearanceEntryFeeWaiverRepository = dataRepositoryFactory.getGroundClearanceEntryFeeWaiverRepository();
		}
	}
}
