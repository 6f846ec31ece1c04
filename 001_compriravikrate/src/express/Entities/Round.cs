using com.priravik.rate.express.Entities;
using com.priravik.rate.util;
using System;

namespace com.priravik.rate.express.Entities
{
    /// <summary>  
    /// The Round class maps to one delimited line in a serial dat file.
    /// It can have a collection of detail records child(ren).  
    /// </summary>
    /// <associates>Round_dtl</associates>
    public class Round : java.io.Serializable
	{
        /// <summary>
        /// Holds the ordered detail records that belong to one line.
        /// </summary>
        private Round_dtlCollection dtlRecords;
        public virtual Round_dtlCollection getDetailRecords()
        {
            return dtlRecords;
        }
        public virtual void setDetailRecords(Round_dtlCollection value)
		{
			dtlRecords = value;
		}
        public virtual Round_dtl getDetailRecord(int recNum)
		{
			return dtlRecords.get(recNum);
		}
		/// <summary>
		/// Inserts at the index and shifts later records along, instead of replacing the record
		/// there.
		/// </summary>
		public virtual void setDetailRecord(int index, Round_dtl value)
		{
			dtlRecords.add(index, value);
		}
		public virtual void setDetailRecord(Round_dtl value)
		{
			dtlRecords.add(value);
		}
        public Round()
        {
            dtlRecords = new Round_dtlCollection();
        }
		/// <summary>
		/// The copy shares the source's detail collection, so changes made through either one are
		/// seen by both.
		/// </summary>
		public Round(Round value)
		{
			setDetailRecords(value.getDetailRecords());
		}
    }
}
