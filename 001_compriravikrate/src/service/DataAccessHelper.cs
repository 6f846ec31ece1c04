using com.priravik.rate.cache;

namespace com.priravik.rate.service
{
    /// <summary>
    /// Base of the express data-access helper: the data directory the table files sit under and the
    /// cache the loaded tables are kept in.
    /// </summary>
    public class DataAccessHelper
    {
        private string dataDirectory;
        private Cache cache;

        public DataAccessHelper(string dataDirectory, Cache cache)
        {
            this.dataDirectory = dataDirectory;
            this.cache = cache;
        }

        public virtual string getDataDirectory()
        {
            return dataDirectory;
        }

        public virtual Cache getCache()
        {
            return cache;
        }

        /// <summary>
        /// Turns a yyyyMMdd date into the yyyy-MM-dd form the table dates are compared in.
        /// </summary>
        public static string crsvDateToSqlDateFormat(string crsvDate)
        {
            if (crsvDate == null || crsvDate.Length < 8)
                return crsvDate;
            return crsvDate.Substring(0, 4) + "-" + crsvDate.Substring(4, 2) + "-" + crsvDate.Substring(6, 2);
        }
    }
}
