using System;
namespace com.priravik.rate.express.dao.dll
{

    /// <summary>
    /// Data access type for province service detail records. MAX_NUMBER_OF_FIELDS caps a record at
    /// 5 fields.
    /// </summary>
    public class RSProvinceService_dtlDataAccess
    {
        private static int MAX_NUMBER_OF_FIELDS = 5;

        /// <summary>
        /// The helper argument is accepted but not stored.
        /// </summary>
        public RSProvinceService_dtlDataAccess(com.priravik.rate.service.DataAccessHelper helper)
        {
        }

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



        public static com.priravik.rate.express.Entities.RSProvinceService_dtl dllImport(string line)
        {
            throw new com.priravik.rate.RatingException(999, "RSProvinceService_dtlDataAccess.dllImport() unimplemented.");
        }
    }


} // end package dao.dll
