using com.priravik.rate.service;

namespace com.priravik.rate.express.dao.dll
{
    /// <summary>
    /// Holds only the helper; no loading is done by this class.
    /// </summary>
    public class EarnedDiscount_dtlDataAccess
    {
        private DataAccessHelper helper = null;

        private static int MAX_NUMBER_OF_FIELDS;

        public EarnedDiscount_dtlDataAccess(DataAccessHelper helper)
        {
            this.helper = helper;
        }

        public static com.priravik.rate.express.Entities.EarnedDiscount_dtl dllImport(string line)
        {
            throw new com.priravik.rate.RatingException(999, "EarnedDiscount_dtlDataAccess.dllImport() unimplemented.");
        }
    }
}
