/*
 * Wraps a plain data repository in its caching counterpart. getCachedDataRepository first calls
 * startDebugLog, which may point RateDebug at a log file based on Cache settings. It then tests
 * the repository against a chain of repository types and builds the matching wrapper class from a
 * parallel cached namespace, handing it the original repository and the Cache from
 * Cache.getList(). The factory keeps no state of its own; configuration and cache objects come
 * from the static Cache class.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using com.priravik.rate.dao.cached;
using com.priravik.rate.cache;
using com.priravik.rate.service;
using java.io;
using java.lang;
using java.util;

namespace com.priravik.rate.dao.cached
{
	/// <summary>
	/// Summary description for cacheDataRepositoryFactory.
	/// </summary>
	public class CachedDataRepositoryFactory: Object
	{

      /// <summary>
      /// Runs on every factory call, so RateDebug.setLogWriter is called again each time the flag
      /// is on; only the directory comes from configuration and the file name is fixed.
      /// </summary>
      private static void startDebugLog()
	  {
	    if (Cache.getFlag("cache.log.enabled"))
	    {
		  // With cache.log.dir set to logs, the writer is pointed at logs/cache_debug.log.
		  String file = Cache.getValue("cache.log.dir") + "/cache_debug.log";
          RateDebug.setLogWriter( file, true );
	    }
      } // startDebugLog
	  
	  /// <summary>
	  /// Picks the wrapper by runtime type, with the is-tests tried top to bottom so the first
	  /// match wins; an object that passed two tests would get the earlier wrapper, and reordering
	  /// branches can change which cache class is used. Each cast cannot fail because it follows a
	  /// passed test of the same type.
	  /// </summary>
	  public static Repository getCachedDataRepository( Repository repos )
	  {
	    startDebugLog();
	    if (repos is com.priravik.rate.dao.GroundAccountNumberRepository)
	    {
		  // Every branch builds its wrapper the same way, from the original repository plus the
		  // Cache returned by Cache.getList().
		  return new com.priravik.rate.dao.cached.GroundAccountNumberRepository( (com.priravik.rate.dao.GroundAccountNumberRepository)repos, Cache.getList() );
	    } 
        else if (repos is com.priravik.rate.dao.GroundWarehouseRepository)
	    {
		  return new com.priravik.rate.dao.cached.GroundWarehouseRepository( (com.priravik.rate.dao.GroundWarehouseRepository)repos, Cache.getList() );
	    } 
        else if (repos is com.priravik.rate.dao.PersonalDiscountRepository)
	    {
		  return new com.priravik.rate.dao.cached.PersonalDiscountRepository((com.priravik.rate.dao.PersonalDiscountRepository) repos, Cache.getList());
	    } 
	    else if (repos is com.priravik.rate.dao.CustomerTransactionRepository)
	    {
		  return new com.priravik.rate.dao.cached.CustomerTransactionRepository((com.priravik.rate.dao.CustomerTransactionRepository) repos, Cache.getList());
	    } 
	    else if (repos is com.priravik.rate.dao.ConfigParametersRepository)
	    {
		  return new com.priravik.rate.dao.cached.ConfigParametersRepository((com.priravik.rate.dao.ConfigParametersRepository) repos, Cache.getList());
	    }
	    else if (repos is com.priravik.rate.dao.GfebSurchargesRepository)
	    {
		  return new com.priravik.rate.dao.cached.GfebSurchargesRepository((com.priravik.rate.dao.GfebSurchargesRepository) repos, Cache.getList());
	    } // else if
	    else if (repos is com.priravik.rate.dao.DeliveryScheduleRepository)
	    {
		  return new com.priravik.rate.dao.cached.DeliveryScheduleRepository((com.priravik.rate.dao.DeliveryScheduleRepository) repos, Cache.getList());
	    } 
	    else if (repos is com.priravik.rate.dao.HazMatSurchargeRepository)
	    {
		  return new com.priravik.rate.dao.cached.HazMatSurchargeRepository((com.priravik.rate.dao.HazMatSurchargeRepository) repos, Cache.getList());
	    } 
	    else if (repos is com.priravik.rate.dao.master.MasterTranslationRepository)
	    {
		  // Master, auxdata and express repositories map to cached classes in their own cached
		  // sub-namespaces rather than com.priravik.rate.dao.cached.
		  return new com.priravik.rate.dao.master.cached.MasterTranslationRepository((com.priravik.rate.dao.master.MasterTranslationRepository) repos, Cache.getList());
	    }
	    else if (repos is com.priravik.rate.dao.master.MasterDeclaredValueRepository)
	    {
		  return new com.priravik.rate.dao.master.cached.MasterDeclaredValueRepository((com.priravik.rate.dao.master.MasterDeclaredValueRepository) repos, Cache.getList());
	    }
	    else if (repos is com.priravik.rate.dao.auxdata.AuxResidentialSurchargeAmntRepository)
	    {
		  return new com.priravik.rate.dao.auxdata.cached.AuxResidentialSurchargeAmntRepository((com.priravik.rate.dao.auxdata.AuxResidentialSurchargeAmntRepository) repos, Cache.getList());
 	    }
	    else if (repos is com.priravik.rate.dao.auxdata.AuxPDrsScaleCodeRepository)
	    {
		  return new com.priravik.rate.dao.auxdata.cached.AuxPDrsScaleCodeRepository((com.priravik.rate.dao.auxdata.AuxPDrsScaleCodeRepository) repos, Cache.getList());
  	    }
	    else if (repos is com.priravik.rate.dao.auxdata.AuxCutOffTimeRepository)
	    {
		  return new com.priravik.rate.dao.auxdata.cached.AuxCutOffTimeRepository((com.priravik.rate.dao.auxdata.AuxCutOffTimeRepository) repos, Cache.getList());
 	    }
	    else if (repos is com.priravik.rate.dao.auxdata.AuxHolidaysRepository)
	    {
		  return new com.priravik.rate.dao.auxdata.cached.AuxHolidaysRepository((com.priravik.rate.dao.auxdata.AuxHolidaysRepository) repos, Cache.getList());
	    }
	    else if (repos is com.priravik.rate.dao.GroundIndexedListFuelRepository)
	    {
		  return new com.priravik.rate.dao.cached.GroundIndexedListFuelRepository((com.priravik.rate.dao.GroundIndexedListFuelRepository) repos, Cache.getList());
	    }
	    else if (repos is com.priravik.rate.dao.auxdata.AuxEuroConvRateRepository)
	    {
		  return new com.priravik.rate.dao.auxdata.cached.AuxEuroConvRateRepository((com.priravik.rate.dao.auxdata.AuxEuroConvRateRepository) repos, Cache.getList());
	    }
	    else if (repos is com.priravik.rate.express.dao.DeclaredValueRepository)
	    {
		  return new com.priravik.rate.express.dao.cached.DeclaredValueRepository((com.priravik.rate.express.dao.DeclaredValueRepository) repos, Cache.getList());
	    }
	    else if (repos is com.priravik.rate.express.dao.RateScaleRepository)
	    {
		  return new com.priravik.rate.express.dao.cached.RateScaleRepository((com.priravik.rate.express.dao.RateScaleRepository) repos, Cache.getList());
	    }
	    else if (repos is com.priravik.rate.express.dao.auxdata.AuxInternationalSamedayWeightMatrixRepository)
	    {
		  return new com.priravik.rate.express.dao.auxdata.cached.AuxInternationalSamedayWeightMatrixRepository((com.priravik.rate.express.dao.auxdata.AuxInternationalSamedayWeightMatrixRepository) repos, Cache.getList());
	    }
	    else if (repos is com.priravik.rate.express.dao.MbgDAO)
	    {
		  return new com.priravik.rate.express.dao.cached.MbgDAO((com.priravik.rate.express.dao.MbgDAO) repos, Cache.getList());
	    }
	    
	    
        // Reached when no test matches, including a null repos because is yields false for null;
        // callers get null, not the input back.
        return null;
      } // getCachedDataRepository
  
    } // cachedDataRepositoryFactory
}
