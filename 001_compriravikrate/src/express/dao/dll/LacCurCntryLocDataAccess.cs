using System.IO;

using vjslib = com.ms.vjsharp;
using com.priravik.rate;
using com.priravik.rate.express.Entities;
using com.priravik.rate.logging;
using com.priravik.rate.util;
using com.priravik.rate.service;

namespace com.priravik.rate.express.dao.dll
{
	/// <summary>
	/// This class handles flat file access to LacCurCntryLoc tables.
	/// </summary>
	public partial class LacCurCntryLocDataAccess
	{
		public LacCurCntryLocDataAccess(DataAccessHelper helper)
		{
			this.helper = null;
			this.helper = helper;
		}
		
		
		/// <summary>
		/// Entry point for accessing data in LacCurCntyLoc flat files.
		/// </summary>
		/// <param name="filename">file to load.</param>
		/// <returns>The loaded entry with its detail records.</returns>
		/// <exception cref="RatingException">RatingException(999) if flat file cannot be opened or read.</exception>

		public virtual LacCurCntryLoc load( string filename )
		{
			LacCurCntryLoc returnObj = null;
			java.io.BufferedReader reader = null;
			string lowerName;

			try
			{
				// The extension test ignores case, so "RATES.TBL" is used as is while "rates"
				// becomes "rates.tbl".
				lowerName = vjslib.lang.StringImpl.toLowerCase(filename);
				if (!vjslib.lang.StringImpl.endsWith(lowerName, ".tbl") &&
					!vjslib.lang.StringImpl.endsWith(lowerName, ".new") &&
					!vjslib.lang.StringImpl.endsWith(lowerName, ".fut") )
					filename = filename+".tbl";
				reader = new java.io.BufferedReader(new java.io.FileReader(filename));
			}
			catch (java.io.IOException e)
			{
				throw new RatingException(999, e.getMessage());
			}

			string line;
			
			try
			{
				// A leading line starting with "default" is skipped, so the header record is the
				// first line after it.
				line = reader.readLine();
				if(vjslib.lang.StringImpl.startsWith(line,"default"))
					line = reader.readLine();

				// The header line builds the entry, and each later line becomes a detail record at
				// index 0, 1, 2 in file order.
				returnObj = dllImport(line);

				int index = 0;
				// Reading stops at a null line or as soon as ready() reports no more buffered
				// input.
				while(reader.ready())
				{
					line = reader.readLine();
					if(line == null) 
						break;
			
					{
						LacCurCntryLoc_dtl data = LacCurCntryLoc_dtlDataAccess.dllImport(line);
						returnObj.setDetailRecord(index++,data);
					}
				}
			}
			catch (java.io.IOException e)
			{
				throw new RatingException(999, e.getMessage());
			}

			try
			{
				// Failures while closing are ignored so that the loaded entry is still returned.
				reader.close();
			}
			catch (java.io.IOException)
			{
			}

			return returnObj;
		}

		private DataAccessHelper helper;

		/// <summary>Record layout: the LacCurCntryLoc fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
		};

		public static LacCurCntryLoc dllImport(string line)
		{
			return (LacCurCntryLoc)RecordFields.fill(new LacCurCntryLoc(), line, FIELDS);
		}
	}
}
