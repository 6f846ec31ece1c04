/*
 * Caches matrix-discount tables in front of another SmartpostMatrixDiscountRepository, keyed by
 * account, service, country and zone and held only in the account cache. getAllMatrixDiscounts
 * returns the cached table, or loads it from the wrapped repository and stores it.
 * getMatrixDiscount searches that table for the band holding a weight. dumpFromCache evicts by
 * passing removeMultiple a key without a zone, which is the leading text that this account,
 * service and country's keys share for every zone.
 */
using com.priravik.rate.cache;
using com.priravik.rate.dao;
using com.priravik.rate.dao.file;
using com.priravik.rate.smartpost.Entities;
using java.util;
using System;
using System.Text;
using CSharp = com.ms.vjsharp.lang;
namespace com.priravik.rate.dao.cached
{


    public class SmartpostMatrixDiscountRepository : com.priravik.rate.dao.SmartpostMatrixDiscountRepository, CachedDataRepository
    {
        private com.priravik.rate.dao.SmartpostMatrixDiscountRepository smartpostMatrixDiscountRepository;
        private Cache accountCache;

        public SmartpostMatrixDiscountRepository(com.priravik.rate.dao.SmartpostMatrixDiscountRepository _smartpostMatrixDiscountRepository, Cache _accountCache)
        {
            smartpostMatrixDiscountRepository = null;
            accountCache = null;
            this.smartpostMatrixDiscountRepository = _smartpostMatrixDiscountRepository;
            this.accountCache = _accountCache;
        }

        /// <summary>
        /// Scans the table's values and returns the first MatrixDiscount whose low and high weights
        /// both include the weight, so a weight of 5 matches a 1 to 5 band but not 6 to 10.
        /// Hashtable value order is not fixed, so if bands overlap the one chosen is not
        /// predictable. Returns null for a missing or empty table or when no band matches.
        /// </summary>
        public virtual MatrixDiscount getMatrixDiscount(String accountNumber, String serviceCode, String countryCode, int zoneNumber, int weight)
        {
            MatrixDiscount matrixDiscount = null;
            Hashtable zoneAndWeightTable = getAllMatrixDiscounts(accountNumber, serviceCode, countryCode, zoneNumber);
            if ((zoneAndWeightTable != null) && (!zoneAndWeightTable.isEmpty()))
            {
                Iterator iterator = zoneAndWeightTable.values().iterator();
                while (iterator.hasNext())
                {
                    Object object1 = iterator.next();
                    if ((object1 != null) && (object1 is MatrixDiscount))
                    {
                        MatrixDiscount matrixDisc = (MatrixDiscount)object1;
                        if ((matrixDisc.getLowWeight() <= weight) && (matrixDisc.getHighWeight() >= weight))
                        {
                            matrixDiscount = matrixDisc;
                            break;
                        }
                    }
                }
            }
            return matrixDiscount;
        }

        /// <summary>
        /// Only a table loaded from the wrapped repository is stored; a null result is not cached
        /// and is fetched again on the next call.
        /// </summary>
        public virtual Hashtable getAllMatrixDiscounts(String accountNumber, String serviceCode, String countryCode, int zoneNumber)
        {
            Hashtable zoneAndWeightTable = null;
            bool loadedFromCache = false;
            String cacheKey = this.buildCacheKey(accountNumber, serviceCode, countryCode, zoneNumber);
            Object obj = this.accountCache.get(cacheKey);
            if (obj != null && obj is Hashtable)
            {
                zoneAndWeightTable = (Hashtable)obj;
                loadedFromCache = true;
            }
            if (zoneAndWeightTable == null)
                zoneAndWeightTable = this.smartpostMatrixDiscountRepository.getAllMatrixDiscounts(accountNumber, serviceCode, countryCode, zoneNumber);
            if ((zoneAndWeightTable != null) && (!loadedFromCache))
                this.accountCache.put(cacheKey, zoneAndWeightTable);
            return zoneAndWeightTable;
        }

        public virtual void dumpFromCache(FilenameParameters filenameParameters)
        {
            this.accountCache.removeMultiple(this.buildCacheKey(filenameParameters.getAccountNumber(), filenameParameters.getServiceCode(), filenameParameters.getOriginCountryCode(), -1));
        }

        /// <summary>
        /// ("a1", "sv", "us", 3) gives "SmartpostMatrixDiscount-A1-SV-US-3"; any negative zone, as
        /// dumpFromCache passes, stops at "SmartpostMatrixDiscount-A1-SV-US-".
        /// </summary>
        private String buildCacheKey(String accountNumber, String serviceCode, String countryCode, int zoneNumber)
        {
            String res = new StringBuilder().Append("SmartpostMatrixDiscount-").Append(accountNumber.ToUpper()).Append("-").Append(serviceCode.ToUpper()).Append("-").Append(countryCode.ToUpper()).Append("-").ToString();
            if (zoneNumber >= 0)
                res = new StringBuilder().Append(res).Append(zoneNumber).ToString();
            return res;
        }

        /// <summary>
        /// Shallow copy: the clone shares the wrapped repository and the account cache.
        /// </summary>
        public virtual object MemberwiseClone()
        {
            CSharp.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        public override string ToString()
        {
            return CSharp.ObjectImpl.jloToString(this);
        }
    }
}
