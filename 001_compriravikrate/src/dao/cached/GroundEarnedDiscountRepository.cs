using System;
using System.Collections;
namespace com.priravik.rate.dao.cached
{
	using Cache = com.priravik.rate.cache.Cache;
	using RatingException = com.priravik.rate.RatingException;
	using FilenameParameters = com.priravik.rate.dao.@file.FilenameParameters;
	using EarnedDiscount = com.priravik.rate.ground.Entities.EarnedDiscount;
	using GroundDiscountType = com.priravik.rate.ground.GroundDiscountType;
	using Hashtable = java.util.Hashtable;

	/// <summary> Caches the QS-->Matrix mapping
	/// </summary>
	[com.ms.vjsharp.cor.JavaInterfaces("2;com/priravik/rate/dao/GroundEarnedDiscountRepository;com/priravik/rate/dao/cached/CachedDataRepository;")]
	public class GroundEarnedDiscountRepository:com.priravik.rate.dao.GroundEarnedDiscountRepository, CachedDataRepository
	{
		private com.priravik.rate.dao.GroundEarnedDiscountRepository groundEarnedDiscountRepository = null;
		private com.priravik.rate.cache.Cache accountCache = null;


		/// <summary> Constructs a new GroundEarnedDiscountRepositoryCached using the underlying underlying repository, caching to
		/// the cache passed in.
		/// 
		/// </summary>
		/// <param name="_groundEarnedDiscountRepository">
		/// </param>
		/// <param name="_accountCache">
		/// </param>
		public GroundEarnedDiscountRepository(com.priravik.rate.dao.GroundEarnedDiscountRepository _groundEarnedDiscountRepository, com.priravik.rate.cache.Cache _accountCache)
		{
			this.groundEarnedDiscountRepository = _groundEarnedDiscountRepository;
			this.accountCache = _accountCache;
		}
		
		/// <summary> Called to return the specified account's discount.
		/// 
		/// </summary>
		/// <param name="accountNumber">
		/// </param>
		/// <param name="discountCode">
		/// </param>
		/// <param name="serviceCode">
		/// </param>
		/// <returns>
		/// </returns>
		/// <throws>  RatingException when the data could not be accessed properly </throws>
		public virtual EarnedDiscount getEarnedDiscount(String accountNumber, GroundDiscountType discountCode, int serviceCode)
		{
			EarnedDiscount earnedDiscount = null;

			//use same private method which uses cache, even if only getting one discount
			Hashtable discounts = getAllEarnedDiscounts(accountNumber, serviceCode);
			if (discounts != null && discounts.isEmpty() == false)
			{
				Object obj_matrix = discounts.get(discountCode.getDiscountType());

				// The type check keeps a non-discount entry from causing a cast failure, and
				// returns null instead.
				if (obj_matrix != null && obj_matrix is EarnedDiscount)
				{
					earnedDiscount = (EarnedDiscount) obj_matrix;
				}

			}//END if
			
			return earnedDiscount;
		}
		
		public virtual Hashtable getAllEarnedDiscounts(String accountNumber, int serviceCode)
		{
			Hashtable retVal = null;
			bool fromCache = false;
			String cacheKey = buildCacheKey(accountNumber, serviceCode);

			Object obj_retVal = accountCache.get(cacheKey);
			if (obj_retVal != null && obj_retVal is Hashtable)
			{
				retVal = (Hashtable) obj_retVal;
				fromCache = true;
			}

			if (retVal == null)
			{
				// Only a non-null result from the source is cached, so a null is fetched again on
				// every call.
				retVal = groundEarnedDiscountRepository.getAllEarnedDiscounts(accountNumber, serviceCode);
			}
			
			if (retVal != null && !fromCache)
			{
				accountCache.put(cacheKey, retVal);
			}
			
			return retVal;
		}
		
		public virtual void  dumpFromCache(FilenameParameters filenameParameters)
		{
			// A service code of -1 gives the key prefix without a code, so every service entry for
			// the account is removed.
			String cacheKey = buildCacheKey(filenameParameters.getAccountNumber(), - 1);
			accountCache.removeMultiple(cacheKey);
		}
		
		private String buildCacheKey(String accountNumber, int serviceCode)
		{
			// The account number is upper-cased, so keys ignore case; a null account number throws
			// here.
			String cacheKey = "GroundEarnedDiscount-" + accountNumber.ToUpper() + "-";
			if (serviceCode >= 0)
			{
				cacheKey = cacheKey + serviceCode;
			}
			return cacheKey;
		}
	}
}
