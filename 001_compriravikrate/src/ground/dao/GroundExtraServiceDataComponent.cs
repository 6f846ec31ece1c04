using System;

namespace com.priravik.rate.ground.dao
{


    /// <summary>
    /// Looks up ground extra-service surcharges through a repository. The repository is fetched
    /// from the factory on first use.
    /// </summary>
    public class GroundExtraServiceDataComponent
    {

        // The DAO component will keep the lock handles, its principal data access object
        // maintains internal state and is thereby stateful.  The plugin will hold the file
        // lock as well, but will communicate with the DataComponent only to get what they
        // want, not to store data.

        private com.priravik.rate.dao.GroundExtraServiceRepository groundExtraServiceRepository = null;

        private com.priravik.rate.dao.DataRepositoryFactory dataRepositoryFactory = null;


        public GroundExtraServiceDataComponent(com.priravik.rate.dao.DataRepositoryFactory dataRepositoryFactory)
        {
            this.dataRepositoryFactory = dataRepositoryFactory;
        }

        ///<summary>lookUpGroundExtraService</summary> <returns>GroundExtraServiceCollection</returns> <param> extraServiceTableCode, extraServiceCode, operatingCompany, originCountryCode, destinationCountryCode</param> <throws>RatingException</throws>
        public virtual com.priravik.rate.ground.Entities.GroundExtraServiceCollection lookUpGroundExtraService(
            String extraServiceTableCode,
            String extraServiceCode,
            String operatingCompany,
            String originCountryCode,
            String destinationCountryCode)
        {
            // The repository is created lazily, so building this component never touches the
            // factory.
            if (groundExtraServiceRepository == null)
                setUpRepository();

            // The collection has zero or one entry: empty when nothing matches, otherwise the
            // single match.
            com.priravik.rate.ground.Entities.GroundExtraServiceCollection returnValue =
                new com.priravik.rate.ground.Entities.GroundExtraServiceCollection();

            // The repository takes the service code before the table code, which is the reverse of
            // this method's parameter order.
            com.priravik.rate.ground.Entities.GroundExtraService extraService = groundExtraServiceRepository.getGroundExtraService(extraServiceCode,
                extraServiceTableCode,
                com.priravik.rate.ground.Entities.GroundOperatingCompany.getInstance(operatingCompany),
                originCountryCode,
                destinationCountryCode);

            if (extraService != null) returnValue.add(extraService);

            return returnValue;
        } // end lookUpGroundExtraService

        ///<summary>getSurchargeAmount</summary> <returns>double</returns> <param> extraServiceTableCode, company, originCountry, destCountry, extraServiceCode</param> <throws>RatingException</throws>
        public virtual double getSurchargeAmount(String extraServiceTableCode, String company, String originCountry, String destCountry, String extraServiceCode)
        {
            if (groundExtraServiceRepository == null)
                setUpRepository();

            // When no service matches, the amount is 0.0, so a missing surcharge reads the same as
            // a zero surcharge.
            double returnValue = 0.0;

            com.priravik.rate.ground.Entities.GroundExtraService extraService =
                groundExtraServiceRepository.getGroundExtraService(
                extraServiceCode,
                extraServiceTableCode,
                com.priravik.rate.ground.Entities.GroundOperatingCompany.getInstance(company),
                originCountry,
                destCountry);
            if (extraService != null) returnValue = extraService.getAmount();
            return returnValue;
        } // end getSurchargeAmount

        ///<summary>private setUpRepository</summary> <returns>void</returns> <param> @throws</param> <throws>RatingException</throws>
        private void setUpRepository()
        {
            // The lazy check is not synchronized, so two first calls made at once can each fetch a
            // repository.
            this.groundExtraServiceRepository = dataRepositoryFactory.getGroundExtraServiceRepository();
        } // end setUpRepository

        // clone method
        public virtual Object MemberwiseClone()
        {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        } // end clone

        // toString method
        public override String ToString()
        {
            return (this).GetType().FullName + "@" + Convert.ToString((this).GetHashCode(), 16);
        } // end toString


    }


} // end package dao
