/*
 * Holds a collection of LacCurCntryLoc_dtl detail records and forwards indexed reads and additions
 * to it.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.priravik.rate.express.Entities
{
	[JavaInterfaces("1;java/io/Serializable;")]
	public class LacCurCntryLoc : System.Object, java.io.Serializable
	{
		public  virtual LacCurCntryLoc_dtlCollection getDetailRecords()
		{
			return dtlRecords;
		}

		public  virtual void  setDetailRecords(LacCurCntryLoc_dtlCollection value)
		{
			dtlRecords = value;
		}
		
		public  virtual LacCurCntryLoc_dtl getDetailRecord(int recNum)
		{
			return dtlRecords.get(recNum);
		}

		/// <summary>
		/// Inserts at index and shifts later records up; no record is replaced.
		/// </summary>
		public  virtual void  setDetailRecord(int index, LacCurCntryLoc_dtl value)
		{
			dtlRecords.add(index, value);
		}

		public  virtual void  setDetailRecord(LacCurCntryLoc_dtl value)
		{
			dtlRecords.add(value);
		}
		
	    
		private LacCurCntryLoc_dtlCollection dtlRecords;

		public LacCurCntryLoc()
		{
			// Starts with an empty collection, so the record methods work without a prior
			// setDetailRecords.
			dtlRecords = new LacCurCntryLoc_dtlCollection();
		}

		/// <summary>
		/// The copy shares the source's collection object, so records added through either instance
		/// appear in both.
		/// </summary>
		public LacCurCntryLoc(LacCurCntryLoc value)
		{
			setDetailRecords(value.getDetailRecords());
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
