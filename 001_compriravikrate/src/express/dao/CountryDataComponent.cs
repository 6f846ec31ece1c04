using System;
using com.priravik.rate.dao;
using com.priravik.rate.express.Entities;
using com.priravik.rate.express.dao.dll.file;
using com.priravik.rate.service;
using Exception = System.Exception;

namespace com.priravik.rate.express.dao
{
    /// <summary>	
    /// Class to create and control the main components that live underneath
    /// this DataComponent.
    /// </summary>
    public class CountryDataComponent : DataComponent
    {
        /// <summary>	
        /// Set up the data access objects to the actual Repositories etc.
        /// </summary>
        public CountryDataComponent(com.priravik.rate.ground.dao.DataAccessHelper dah)
            : base(dah)
        {
        }

        /// <summary>	
        /// Return the country loaded for the given meter number, account number and object name.
        /// </summary>
        public virtual Country load(System.String meterNumber, System.String accountNumber, System.String objectName)
        {
            // The name "CountryDataAccess" picks the loader inside the base class, and the cast
            // assumes it yields a Country.
            return (Country)base.load(meterNumber, accountNumber, objectName, "CountryDataAccess");
        }
    }
}
