using com.priravik.rate.service;
using com.priravik.rate.util;
using com.ms.vjsharp.lang;
using java.lang;

namespace com.priravik.rate.express.dao.dll
{
    /// <summary>
    /// Holds the DataAccessHelper used for per-pound surcharge data.
    /// </summary>
    public class Surcharge_WithPerPoundDataAccess
    {
        private DataAccessHelper helper;
        private static int MAX_NUMBER_OF_FIELDS;

        public Surcharge_WithPerPoundDataAccess(DataAccessHelper helper)
        {
            this.helper = null;
            this.helper = helper;
        }

        public static com.priravik.rate.express.Entities.Surcharge_WithPerPound dllImport(string line)
        {
            throw new com.priravik.rate.RatingException(999, "Surcharge_WithPerPoundDataAccess.dllImport() unimplemented.");
        }
    }
}
