/*
 * Builds a Mileage from a table text file. An optional leading "default" line is skipped, the next
 * line becomes the header record, and each later line becomes a detail record. RecordFields.fill
 * splits the header line using FIELDS, and Mileage_dtlDataAccess.dllImport splits each detail
 * line. load closes the reader itself before returning, so callers cannot reuse it afterwards.
 */
using System;
using RatingException = com.priravik.rate.RatingException;
using Mileage = com.priravik.rate.express.Entities.Mileage;
using Mileage_dtl = com.priravik.rate.express.Entities.Mileage_dtl;
using DataAccessHelper = com.priravik.rate.service.DataAccessHelper;

namespace com.priravik.rate.express.dao.dll
{
	public partial class MileageDataAccess
	{
		private DataAccessHelper helper = null;
		private static int MAX_NUMBER_OF_FIELDS;

        //--------------------------------------------------------------
        public MileageDataAccess(DataAccessHelper helper)
        {
            this.helper = helper;
        }
		
		//--------------------------------------------------------------
		public  virtual Mileage load(java.io.BufferedReader r)
        {
			Mileage mileage = null;
			System.String data;
			
			try
			{
				data = r.readLine();
				// ImportMeter writes a "default~version~" first line for its meter-based and O
				// outputs; that line holds no mileage data.
				if (data.StartsWith("default"))
					data = r.readLine();
				mileage = dllImport(data);
				int i = 0;
				// Reading stops when the reader reports no more ready input or readLine returns
				// null.
				while (r.ready())
				{
					data = r.readLine();
					if (data == null)
					{
						break;
					}
					Mileage_dtl mp = Mileage_dtlDataAccess.dllImport(data);
					// Detail records are numbered from 0 in file order; i counts only the lines
					// after the header record.
					mileage.setDetailRecord(i++, mp);
				}
			}
			catch (java.io.IOException ioe)
			{
				// An I/O failure surfaces as RatingException code 999 carrying the original
				// message.
				throw new RatingException(999, ioe.Message);
            }
            
            try
            {
                r.close();
            }
            catch (java.io.IOException e)
            {
            }
			
			return mileage;
		}

		static MileageDataAccess()
		{
			MAX_NUMBER_OF_FIELDS = 10;
		}

        /// <summary>Record layout (header record): four fields, start date, end date and account at the positions implement.ExpressFile reads the dates from (4 and 5), then the rest; `~`-separated, empty names are fields this entity does not keep.</summary>
		private static readonly string[] FIELDS = {
			"", "", "", "", "StartDate", "EndDate", "AccountNumber"
		};

		public static Mileage dllImport(string line)
		{
			return (Mileage)RecordFields.fill(new Mileage(), line, FIELDS);
		}
    }

}
