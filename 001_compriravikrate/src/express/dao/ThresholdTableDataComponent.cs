/*
 * Loads the threshold table once and keeps it in the helper's cache under one fixed name, serving
 * every later call from that entry.
 */
using com.priravik.rate.express.dao.dll;
using com.priravik.rate.express.Entities;
using com.priravik.rate.ground.dao;
using System;
namespace com.priravik.rate.express.dao
{


    public class ThresholdTableDataComponent : DataComponent
    {
        private const String THRESHOLD_TABLE_CACHE = "threshold_table_cache";

        public ThresholdTableDataComponent(com.priravik.rate.ground.dao.DataAccessHelper dah)
            : base(dah)
        {
        }

        /// <summary>
        /// The meter, account and object name only matter on the first load; later calls with other
        /// values get the same cached table. Locking on the helper makes concurrent callers of this
        /// method wait, so two of them cannot both load from file.
        /// </summary>
        public virtual ThresholdTable load(String meterNumber, String accountNumber, String objectName)
        {
            object obj = this.helper;
            lock (obj)
            {
                if (this.helper.getCache().containsKey("threshold_table_cache"))
                    return (ThresholdTable)this.helper.getCache().get("threshold_table_cache");
                com.priravik.rate.express.dao.dll.file.ThresholdTableDataAccess da = new com.priravik.rate.express.dao.dll.file.ThresholdTableDataAccess(helper);
                ThresholdTable dao = (ThresholdTable)da.load(meterNumber, accountNumber, objectName);
                this.helper.getCache().put("threshold_table_cache", dao, ( long )-1);
                return dao;
            }
        }
    }
}
