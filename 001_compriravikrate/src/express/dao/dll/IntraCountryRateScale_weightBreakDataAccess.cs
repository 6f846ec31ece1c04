using com.priravik.rate.util;
using com.priravik.rate.ground.dao;
using com.priravik.rate.express.Entities;
using com.priravik.rate.service;
using com.ms.vjsharp;

namespace com.priravik.rate.express.dao.dll
{
    public class IntraCountryRateScale_weightBreakDataAccess
    {
        private com.priravik.rate.service.DataAccessHelper helper = null;
        private static int MAX_NUMBER_OF_FIELDS;

        public IntraCountryRateScale_weightBreakDataAccess(com.priravik.rate.service.DataAccessHelper helper)
        {
            this.helper = helper;
        }

        public static IntraCountryRateScale_weightBreak dllImport(string line)
        {
            throw new com.priravik.rate.RatingException(999, "IntraCountryRateScale_weightBreakDataAccess.dllImport() unimplemented.");
        }
    }
}
