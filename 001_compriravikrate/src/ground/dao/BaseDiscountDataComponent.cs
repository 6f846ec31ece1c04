/*
 * Looks up base discounts for an account, service code, country code and zone through a ground
 * base discount repository, which it gets from the factory on first use. The result is always a
 * new collection: it holds the one record found, or is empty when the repository returns null.
 */
using System;

using com.priravik.rate.dao;
using com.priravik.rate.ground.Entities;


namespace com.priravik.rate.ground.dao
{
    public class BaseDiscountDataComponent
    {

        private GroundBaseDiscountRepository baseDiscountRepository;
        private DataRepositoryFactory dataRepositoryFactory;

        public BaseDiscountDataComponent(DataRepositoryFactory dataRepositoryFactory)
        {
            baseDiscountRepository = null;
            this.dataRepositoryFactory = null;
            this.dataRepositoryFactory = dataRepositoryFactory;
        }

        public virtual BaseDiscountCollection lookUpBaseDiscount(String accountNumber, int serviceCode, String countryCode, int zoneNum)
        {
            // The repository is fetched lazily here and then reused by this instance for every
            // later lookup.
            if (baseDiscountRepository == null)
            {
                setUpRepository();
            }
            BaseDiscountCollection baseDiscountList = new BaseDiscountCollection();
            BaseDiscount baseDiscountRecord = baseDiscountRepository.getBaseDiscount(accountNumber, serviceCode, countryCode, zoneNum);
            if (baseDiscountRecord != null)
            {
                baseDiscountList.add(baseDiscountRecord);
            }

            return baseDiscountList;
        }

        private void setUpRepository()
        {
            baseDiscountRepository = dataRepositoryFactory.getGroundBaseDiscountRepository();
        }

    }

}
