using System;
using System.Runtime.CompilerServices;
using com.priravik.rate.express.Entities;
using com.ms.vjsharp.lang;
namespace com.priravik.rate.express.dao.dll {
	
	using BufferedReader = java.io.BufferedReader;
	using IOException = java.io.IOException;
	using PrintWriter = java.io.PrintWriter;
	using File = java.io.File;
	using FileWriter = java.io.FileWriter;
	using FileNotFoundException = java.io.FileNotFoundException;
	using InputStreamReader = java.io.InputStreamReader;
	using FileInputStream = java.io.FileInputStream;
	using RandomAccessFile = java.io.RandomAccessFile;
	using LineNumberReader = java.io.LineNumberReader;
	using com.priravik.rate.dao;
	
	using com.priravik.rate.service;

	public partial class ProvinceServiceTableDataAccess {
		
		/// <summary>
		/// This field is never assigned or read in this class.
		/// </summary>
		private static int MAX_NUMBER_OF_FIELDS;
		
		/// <summary>Constructor
		/// </summary>
		public ProvinceServiceTableDataAccess(com.priravik.rate.service.DataAccessHelper helper){}
		
		/// <summary>Create a ProvinceServiceTable object from a text file.
		/// </summary>
		/// <param name="r">BufferedReader containing text to convert to a ProvinceServiceTable object
		/// </param>
		/// <returns> a ProvinceServiceTable object
		/// </returns>
		/// <exception cref="RatingException">if the file cannot be read
		/// </exception>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public virtual ProvinceServiceTable load(java.io.BufferedReader r)
		{
			
			// Stays null if the very first read throws, and the IOException is then rethrown as a
			// RatingException.
			ProvinceServiceTable provinceServiceTable = null;
			System.String inData;
			int i = 0;
			
			try
			{
				// The 1st line in the file will be the file header
				// so get it and make a header class object
				inData = r.readLine();
				
				// Skip a leading "default" line.
				if (com.ms.vjsharp.lang.StringImpl.startsWith(inData, "default"))
					inData = r.readLine();
				// The first line that is not a "default" line is the header. A null first line
				// goes to both startsWith and dllImport unchanged.
				provinceServiceTable = dllImport(inData);
				
				// ready() can report false before end of stream, so detail lines that are still
				// buffered may be left unread.
				while (r.ready())
				{
					ProvinceServiceTable_dtl detail;
					inData = r.readLine();
					if (inData == null)
					{
						// A null read means end of stream, so the loop stops here.
						break;
					}
					// Details aka data records are
					// in the remaining records so get them and add them to the tableData
					detail = ProvinceServiceTable_dtlDataAccess.dllImport(inData);
					
					// add the detail record to the table
					provinceServiceTable.setDetailRecord(i++, detail);
				}
			}
			catch (java.io.IOException e)
			{
				// Every read failure is reported as error code 999 with the IOException's message;
				// the reader is not closed on this path.
				throw new RatingException(999, e.getMessage());
			}
			
			// close the open file
			try
			{
				// A failure on close is ignored, so a table that has already loaded is still
				// returned.
				r.close();
			}
			catch (java.io.IOException e)
			{
			}
			
			// Detail records are stored at indexes 0, 1, 2, ... in the order their lines appear in
			// the file.
			return provinceServiceTable;
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

        [com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
		

		/// <summary>Record layout (header record): four fields, start date, end date and account at the positions implement.ExpressFile reads the dates from (4 and 5), then the rest; `~`-separated, empty names are fields this entity does not keep.</summary>
		private static readonly string[] FIELDS = {
			"", "", "", "", "StartDate", "EndDate", "AccountNumber"
		};

		public static ProvinceServiceTable dllImport(string line)
		{
			return (ProvinceServiceTable)RecordFields.fill(new ProvinceServiceTable(), line, FIELDS);
		}
	}
}
