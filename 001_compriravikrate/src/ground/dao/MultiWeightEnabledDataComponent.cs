using vjslib = com.ms.vjsharp;
using com.priravik.rate.logging;
using com.priravik.rate.dao;
using com.priravik.rate.ground.Entities;
using com.priravik.rate.service;
using com.priravik.rate;

namespace com.priravik.rate.ground.dao
{	
	/// <summary>
	/// This class handles access to Multiweight Enabled Lists
	/// </summary>
	public class MultiWeightEnabledDataComponent 
	{
		/// <summary>
		/// The repository is not fetched here but on the first lookup.
		/// </summary>
		public MultiWeightEnabledDataComponent(DataRepositoryFactory dataRepositoryFactory) 
		{
			this.multiWeightEnabledRepository = null;
			this.dataRepositoryFactory = null;

			this.dataRepositoryFactory = dataRepositoryFactory;
		}


		/// <summary>
		/// Entry point for accessing data in MultiWeightEnabled lists.
		/// </summary>
		/// <param name="accountNumber">account number which must be on the list to have the MultiWeightEnabled Flag returned</param>
		/// <returns>a MultiWeightEnabledCollection holding an entry for the account if it is on the list</returns>
		/// <exception cref="RatingException">if the repository cannot be obtained or read.</exception>

		public virtual MultiWeightEnabledCollection lookUpMultiWeightEnabled(string accountNumber) 
		{
			// The first lookup obtains the repository from the factory, and later lookups reuse
			// it.
			if (multiWeightEnabledRepository == null)
				setUpRepository();

			// Never returns null. The collection is empty when the account is not on the list and
			// holds one entry for it otherwise.
			MultiWeightEnabledCollection returnValue = new MultiWeightEnabledCollection();

			if (multiWeightEnabledRepository.getMultiWeightEnabled(accountNumber))
			{
				MultiWeightEnabled weightEnabledItem = new MultiWeightEnabled();
				weightEnabledItem.setAccountNumber(accountNumber);
				returnValue.add(weightEnabledItem);
			}

			return returnValue;
		}

		private void setUpRepository()
		{
			multiWeightEnabledRepository = dataRepositoryFactory.getGroundMultiWeightEnabledRepository();		
		}


		private GroundMultiWeightEnabledRepository  multiWeightEnabledRepository;
		private DataRepositoryFactory dataRepositoryFactory;
	}
}
