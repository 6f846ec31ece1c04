/*
 * Holds a table of detail records in a single collection, which the default constructor creates
 * empty. Reads and writes by index are passed straight through to that collection.
 */
using System;
using PriraVik = com.priravik;
using com.priravik.rate.express.Entities;
using com.priravik.rate.util;


namespace com.priravik.rate.express.Entities
{
    public class EuroConv : java.io.Serializable
    {
        private EuroConv_dtlCollection dtlRecords;

        public virtual EuroConv_dtlCollection getDetailRecords()
        {
            return dtlRecords;
        }

        public virtual void setDetailRecords(EuroConv_dtlCollection value)
        {
            dtlRecords = value;
        }

        public virtual EuroConv_dtl getDetailRecord(int recNum)
        {
            return dtlRecords.get(recNum);
        }

        public virtual void setDetailRecord(int index, EuroConv_dtl value)
        {
            // Passes the index to the collection's add, so a caller that fills records in order,
            // as the loader does, supplies 0, 1, 2 and so on.
            dtlRecords.add(index, value);
        }

        public virtual void setDetailRecord(EuroConv_dtl value)
        {
            dtlRecords.add(value);
        }

        #region Constructors
        public EuroConv()
        {
            dtlRecords = new EuroConv_dtlCollection();
        }

        public EuroConv(EuroConv value)
        {
            // Reuses the collection returned by the other object's getter instead of creating a
            // new one. The argument must not be null, because its getter is called.
            setDetailRecords(value.getDetailRecords());
        }

        #endregion
	}
}
