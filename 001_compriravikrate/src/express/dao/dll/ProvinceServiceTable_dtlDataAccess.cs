using System.Runtime.CompilerServices;
using VJ = com.ms.vjsharp;
namespace com.priravik.rate.express.dao.dll
{
    public class ProvinceServiceTable_dtlDataAccess
    {
        private static int MAX_NUMBER_OF_FIELDS;
        
        /// <summary>
        /// The helper is not stored, and MAX_NUMBER_OF_FIELDS is never set here, so it keeps its
        /// default of 0.
        /// </summary>
        public ProvinceServiceTable_dtlDataAccess(com.priravik.rate.service.DataAccessHelper helper)
        {
        }

        public static com.priravik.rate.express.Entities.ProvinceServiceTable_dtl dllImport(string line)
        {
            throw new com.priravik.rate.RatingException(999, "ProvinceServiceTable_dtlDataAccess.dllImport() unimplemented.");
        }
    }
}
