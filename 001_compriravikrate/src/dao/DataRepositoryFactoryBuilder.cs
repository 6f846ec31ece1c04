/*
 * Chooses the repository factory from the connection's type. SQL and FILE each get a single
 * factory built on the given connection. EDD gets an EDD factory whose next factory is a SQL one.
 * Any other type throws IllegalStateException with the type in the message.
 */
using com.ms.vjsharp.lang;

namespace com.priravik.rate.dao
{
    public class DataRepositoryFactoryBuilder
    {
        
        /// <exception cref="com.priravik.rate.RatingException"/>
        /// <roseuid>3FE5F4F00149</roseuid>
        public static DataRepositoryFactory getDataRepositoryFactory(DataAccessConnection dataAccessConnection, com.priravik.rate.RateRequest request)
        {
            if (dataAccessConnection.getType() == DataAccessConnectionType.EDD)
            {
                DataRepositoryFactory dataRepositoryFactory = new com.priravik.rate.dao.edd.EddDataRepositoryFactory(dataAccessConnection, request);
                // The chained SQL factory gets a new connection, created by class name through
                // DataAccessConnectionFactory.create, with the EDD connection's properties and
                // configuration type.
                dataRepositoryFactory.setNext(new com.priravik.rate.dao.sql.SqlDataRepositoryFactory(DataAccessConnectionFactory.create("com.priravik.rate.dao.sql.SqlDataAccessConnection", dataAccessConnection.getProperties(), dataAccessConnection.getConfigurationType())));
                return dataRepositoryFactory;
            }
            else if (dataAccessConnection.getType() == DataAccessConnectionType.SQL)
            {
                return new com.priravik.rate.dao.sql.SqlDataRepositoryFactory(dataAccessConnection);
            }
            else if (dataAccessConnection.getType() == DataAccessConnectionType.FILE)
            {
                return new com.priravik.rate.dao.file.FileDataRepositoryFactory(dataAccessConnection);
            }
            else
            {
                throw new java.lang.IllegalStateException("DataAccessConnection type is unknown: " + dataAccessConnection.getType().ToString());
            }
        }
    }
}
