namespace com.priravik.rate.express.dao
{
    /**
     * This is a generic interface for retrieving object from a data storage.
     */
    public interface DataAccessInterface {
        /// <summary>
        /// Returns an untyped object, so callers must cast to the type named by objectName.
        /// </summary>
        object load(string meterNumber, string accountNumber, string objectName);
    }
}
