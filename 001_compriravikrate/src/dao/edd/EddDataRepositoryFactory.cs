/*
 * Fills the repository-factory slot for the EDD data mode, where every repository getter refuses
 * the request by throwing a RatingException that tells the user to switch ground.dataMode to FILE.
 * The constructor, setNext and setRequest accept their arguments and keep nothing, so no
 * connection, request or chained factory is ever consulted. Apart from those, getMessages is the
 * only member that returns normally. Choosing this factory therefore fails at the first repository
 * lookup rather than at construction.
 */
using System;
using com.priravik.rate.logging;
using com.priravik.rate;
using com.priravik.rate.dao;
using com.priravik.rate.dao.@file;
using com.priravik.rate.service.@internal;

namespace com.priravik.rate.dao.edd
{
	public class EddDataRepositoryFactory : DataRepositoryFactory
	{
		/// <summary>
		/// Both arguments are ignored and construction never fails, so an unsupported configuration
		/// only surfaces when a repository is first requested.
		/// </summary>
		public EddDataRepositoryFactory(DataAccessConnection connection, RateRequest request)
		{
		}
		/// <summary>
		/// The next factory is discarded, so a lookup never falls through to another factory.
		/// </summary>
		public virtual void  setNext(com.priravik.rate.dao.DataRepositoryFactory nextRepository)
		{
		}
		/// <summary>
		/// Every getter uses this so the error text stays identical. It always throws, so no getter
		/// reaches its own following statement.
		/// </summary>
		private void  throwConfigurationException()
		{
			throw new RatingException("Configuration Error: ground.dataMode=EDD not supported in Offline, please use ground.dataMode=FILE");
		}
		public virtual String[] getMessages()
		{
            // Returns a one-element array holding an empty string, not an empty array, so a caller
            // checking Length sees one message.
            return new String[] { "" };
		}
		public virtual GroundBaseDiscountRepository getGroundBaseDiscountRepository()
		{
			throwConfigurationException();
			// Unreachable, because the call above always throws. The return is still needed
			// because C# flow analysis cannot see that the helper never returns.
			return null;
		}
		public virtual GroundBaseRateRepository getGroundBaseRateRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual GroundClearanceEntryFeeRepository getGroundClearanceEntryFeeRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual GroundClearanceEntryFeeWaiverRepository getGroundClearanceEntryFeeWaiverRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual GroundCountryStateZipRepository getGroundCountryStateZipRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual GroundCustomerProfileRepository getGroundCustomerProfileRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual GroundEarnedDiscountRepository getGroundEarnedDiscountRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual GroundExtraServiceRepository getGroundExtraServiceRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual GroundFuelSurchargeRepository getGroundFuelSurchargeRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual GroundIndexedListFuelRepository getGroundIndexedListFuelRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual GroundMatrixDiscountRepository getGroundMatrixDiscountRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual GroundMinimumChargeRepository getGroundMinimumChargeRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual GroundMultiWeightEnabledRepository getGroundMultiWeightEnabledRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual GroundMultiweightRateRepository getGroundMultiweightRateRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual GroundMultiWeightRepository getGroundMultiWeightRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual GroundOversizeExceptionsRepository getGroundOversizeExceptionsRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual GroundServiceLevelInfoRepository getGroundServiceLevelInfoRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual GroundTaxRepository getGroundTaxRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual GroundZoneRepository getGroundZoneRepository()
		{
			throwConfigurationException();
			return null;
		}
		/// <summary>
		/// Date-span data follows the same rule as the ground tables: no lookup is possible in this
		/// mode.
		/// </summary>
		public virtual RateDateSpanRepository getRateDateSpanRepository()
		{
			throwConfigurationException();
			return null;
		}
		/// <summary>
		/// The Smartpost repositories behave exactly like the ground ones above, each throwing the
		/// same configuration error.
		/// </summary>
		public virtual SmartpostAccountFuelRepository getSmartpostAccountFuelRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual SmartpostBaseDiscountRepository getSmartpostBaseDiscountRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual SmartpostBaseRateRepository getSmartpostBaseRateRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual SmartpostCustomerProfileRepository getSmartpostCustomerProfileRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual SmartpostEarnedDiscountRepository getSmartpostEarnedDiscountRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual SmartpostExtraServiceRepository getSmartpostExtraServiceRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual SmartpostHubConfigRepository getSmartpostHubConfigRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual SmartpostHubDetailRepository getSmartpostHubDetailRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual SmartpostIndexedListFuelRepository getSmartpostIndexedListFuelRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual SmartpostMatrixDiscountRepository getSmartpostMatrixDiscountRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual SmartpostMinimumChargeRepository getSmartpostMinimumChargeRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual SmartpostOversizeExceptionsRepository getSmartpostOversizeExceptionsRepository()
		{
			throwConfigurationException();
			return null;
		}
		public virtual SmartpostZoneRepository getSmartpostZoneRepository()
		{
			throwConfigurationException();
			return null;
		}
		/// <summary>
		/// Drops the request, as the constructor does; nothing in this class depends on request
		/// contents.
		/// </summary>
		public virtual void  setRequest(com.priravik.rate.service.@internal.RateRequest rateRequest)
		{
		}
	}
}
