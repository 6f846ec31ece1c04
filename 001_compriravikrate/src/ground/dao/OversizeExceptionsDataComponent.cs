/*
 * Collects the ground oversize exceptions for one account, with one lookup per exception type
 * listed in GroundDataAccessLimits, skipping types that return nothing. The repository comes from
 * the factory on first use and is kept for later calls.
 */
using System;

namespace com.priravik.rate.ground.dao
{
    public class OversizeExceptionsDataComponent
    {
        private com.priravik.rate.dao.GroundOversizeExceptionsRepository oversizeExceptionsRepository = null;
        private com.priravik.rate.dao.DataRepositoryFactory dataRepositoryFactory = null;

        public OversizeExceptionsDataComponent(com.priravik.rate.dao.DataRepositoryFactory dataRepositoryFactory)
        {
            this.dataRepositoryFactory = dataRepositoryFactory;
        }

        /// <summary>
        /// Returns a new collection rather than null, empty when no type has a match; results keep
        /// the order of GROUND_OVERSIZE_EXCEPTION_TYPES.
        /// </summary>
        public com.priravik.rate.ground.Entities.OversizeExceptionsCollection lookUpOverSizeExceptions(String accountNumber)
        {
            // The repository is set up lazily; if the factory hands back null, the first
            // getOversizeExceptions call throws NullReferenceException.
            if (oversizeExceptionsRepository == null)
                this.setUpRepository();

            com.priravik.rate.ground.Entities.OversizeExceptionsCollection oversizeExceptionsCollection = new com.priravik.rate.ground.Entities.OversizeExceptionsCollection();

            for (int i = 0; i < GroundDataAccessLimits.GROUND_OVERSIZE_EXCEPTION_TYPES.Length; i++)
            {
                com.priravik.rate.ground.Entities.OversizeExceptions oversizeExceptions =
                    oversizeExceptionsRepository.getOversizeExceptions(accountNumber
                    , GroundDataAccessLimits.GROUND_OVERSIZE_EXCEPTION_TYPES[i]);

                if (oversizeExceptions != null)
                    oversizeExceptionsCollection.add(oversizeExceptions);
            }

            return oversizeExceptionsCollection;
        }

        private void setUpRepository()
        {
            oversizeExceptionsRepository = dataRepositoryFactory.getGroundOversizeExceptionsRepository();
        }
    }
}
