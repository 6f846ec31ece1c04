/*
 * Keeps the DataAccessHelper passed to its constructor; the class declares no other members.
 */
using com.priravik.rate.service;

namespace com.priravik.rate.express.dao.dll
{
    public class BandPostal_AmountInfoDataAccess
    {
        private DataAccessHelper helper = null;
        
        public BandPostal_AmountInfoDataAccess(DataAccessHelper helper)
        {
            this.helper = helper;
        }
    }
}
