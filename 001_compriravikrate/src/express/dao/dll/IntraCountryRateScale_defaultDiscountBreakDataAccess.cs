namespace com.priravik.rate.express.dao.dll
{
    /// <summary>
    /// Holds only the helper passed in; no loading is done here.
    /// </summary>
    public class IntraCountryRateScale_defaultDiscountBreakDataAccess
    {
        private com.priravik.rate.service.DataAccessHelper helper = null;
        private static int MAX_NUMBER_OF_FIELDS;

        public IntraCountryRateScale_defaultDiscountBreakDataAccess(com.priravik.rate.service.DataAccessHelper helper)
        {
            this.helper = helper;
        }

        public static com.priravik.rate.express.Entities.IntraCountryRateScale_defaultDiscountBreak dllImport(string line)
        {
            throw new com.priravik.rate.RatingException(999, "IntraCountryRateScale_defaultDiscountBreakDataAccess.dllImport() unimplemented.");
        }
    }
}
