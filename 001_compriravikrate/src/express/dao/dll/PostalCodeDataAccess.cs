using System;

namespace com.priravik.rate.express.dao.dll
{
	using System.IO;
	using com.priravik.rate.express.Entities;
	using com.priravik.rate.service;
	
	/// <summary> This class populates the postal_code information from a dll file
	/// into memory. If no expanded dll file is found, then files are searched
	/// for and expanded.
	/// </summary>
	public partial class PostalCodeDataAccess
	{
		public PostalCodeDataAccess(DataAccessHelper helper)
		{
			this.helper = null;
			this.helper = helper;
		}
		
		//
		// Inner functions
		//
		
		/// <summary> Loads an ASCII file from the passed in stream.
		/// The stream is closed at the end of the load.
		/// Save the data in a ob class called PostalCode.
		/// </summary>
		/// <param name="r">buffered reader containing the postal_code information
		/// </param>
		/// <returns> a PostalCode containing the expanded PostalCode
		/// </returns>
		public virtual PostalCode load(java.io.BufferedReader r)
		{
			// The first line is skipped if it is the "default~" Express header; the next line is
			// the summary record and every line after it is a detail record, indexed from 0.
			PostalCode answer = null;
			
			try
			{
				System.String dllLine = r.readLine();
				if (dllLine.StartsWith("default"))
					dllLine = r.readLine();
				answer = PostalCodeDataAccess.dllImport(dllLine);
				
				int i = 0;
				
				// ready() can be false before the true end of the stream, so detail lines may stop
				// being read early on a slow reader.
				while (r.ready())
				{
					dllLine = r.readLine();
					if (dllLine == null)
						break;
					PostalCode_dtl detailRecord = PostalCode_dtlDataAccess.dllImport(dllLine);
					
					
					answer.setDetailRecord(i++, detailRecord);
				}
			}
			catch (java.io.IOException e)
			{
				throw new RatingException(999, e.getMessage());
			}

			try
			{
				r.close();
			}
			catch (java.io.IOException)
			{
			}
			
			return answer;
		}
		
		//
		// class and instance fields
		//
		
		private static int MAX_NUMBER_OF_FIELDS;
		
		private DataAccessHelper helper = null;

		/// <summary>Record layout (header record): four fields, start date, end date and account at the positions implement.ExpressFile reads the dates from (4 and 5), then the rest; `~`-separated, empty names are fields this entity does not keep.</summary>
		private static readonly string[] FIELDS = {
			"CpWeightLimit", "CpkWeightTypeLbKg", "RatingCurrency", "", "StartDate", "EndDate",
			"AccountNumber"
		};

		public static PostalCode dllImport(string line)
		{
			return (PostalCode)RecordFields.fill(new PostalCode(), line, FIELDS);
		}
	}
}
