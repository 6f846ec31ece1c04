using System;
using java.lang;
using java.io;
using com.priravik.rate.express.Entities;
using com.priravik.rate.service;
using java.util;
using com.priravik.rate;

namespace com.priravik.rate.express.dao.dll
{

	/**
	 * DataAccess class for accessing RSLocationIdService table and loading the returned values into RSLocationIdService_Dtl
	 * @see RSLocationIdService
	 */
	public partial class RSLocationIdServiceDataAccess 
	{
		private static int MAX_NUMBER_OF_FIELDS;

		/**
		 * Constructor creates an instance of RSLocationIdServiceDataAccess
		 * @param helper object of WCFDataAccessHelper
		 * @return    
		 */
		public RSLocationIdServiceDataAccess(DataAccessHelper helper) 
		{
		}

		/** 
		 *  Loads the data from the BufferedReader into this RSLocationIdService;<p>
		 *  Each row in the reader is loaded into a RSLocationIdServiceDtl and added to RSLocationIdService.<p>
		 * @param BufferedReader 
		 * @return the loaded RSLocationIdService - null if there is no data to load
		 * @throws RatingException if any IOException occurs reading the data
		 */
		public virtual RSLocationIdService load(BufferedReader r) 
		{
			// Null is returned only when the reader is empty.
			RSLocationIdService lIdSrvc = null;
			String row;
			int index = 0;
			try {
				// The first row is the header, and a leading "default" row is skipped. If the
				// reader is empty, row is null and null is returned.
				row = r.readLine();
				if (row == null) {
					try {
						r.close();
					} catch (IOException e) {
					}
					return null;
				}
				if (row.StartsWith("default")) {
					row = r.readLine();
				}
				lIdSrvc = dllImport(row);

				// Rows are read until ready() is false or readLine returns null. Detail indexes
				// run from 0 in file order.
				while (	r.ready()) {
					row = r.readLine();
					if (row == null) {
						break;
					}
					RSLocationIdService_dtl lIdSrvc_des = RSLocationIdService_dtlDataAccess.dllImport(row);
					lIdSrvc.setDetailRecord(index++, lIdSrvc_des);
				}
			} catch (IOException e) {
				// Any IOException is rethrown as RatingException code 999, and in that case the
				// reader is not closed.
				throw new RatingException(999, e.getMessage());
			}

			// A failure while closing is ignored.
			try {
				r.close();
			} catch (IOException e) {
            }
			
			return lIdSrvc;
		}

		/// <summary>Record layout (header record): four fields, start date, end date and account at the positions implement.ExpressFile reads the dates from (4 and 5), then the rest; `~`-separated, empty names are fields this entity does not keep.</summary>
		private static readonly string[] FIELDS = {
			"", "", "", "", "StartDate", "EndDate", "AccountNumber"
		};

		public static RSLocationIdService dllImport(string line)
		{
			return (RSLocationIdService)RecordFields.fill(new RSLocationIdService(), line, FIELDS);
		}
	}

}
