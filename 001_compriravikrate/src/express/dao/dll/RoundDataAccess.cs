using System;
using System.IO;
using com.priravik.rate.express.Entities;
using com.priravik.rate.logging;
using com.priravik.rate.service;
using Exception=System.Exception;

namespace com.priravik.rate.express.dao.dll
{
	public class RoundDataAccess {
		private DataAccessHelper helper;
		
		public RoundDataAccess(DataAccessHelper helper)
		{
			this.helper = helper;
		}
		
		/// <summary>	Read the rounding table from the reader and return it
		/// as a Round with one detail record per data line.
		/// </summary>
        public virtual Round load(StreamReader r)
		{
			Round round = new Round();
			
			try
			{
				// Throw away the first header line
				String temp = r.ReadLine();
				// A leading "default" line is skipped as well, so the header then comes on the
				// next line.
				if (temp.StartsWith("default"))// Test for default as the first line.
 				{
					temp = r.ReadLine(); // Throw it away & read again
				}
				int recNum = 0;
				// Peek ends the loop at end of stream, and the null check also covers a null read
				// at that point.
				while (r.Peek() != -1)
				{
					temp = r.ReadLine();
					if(null==temp)
					{
						break;
					}
					Round_dtl round_dtl = Round_dtlDataAccess.dllImport(temp);
					// Detail records are numbered from zero in file order.
					round.setDetailRecord(recNum++, round_dtl);
				} // while
			}
			catch (IOException e)
			{
				throw new RatingException(999, e.Message);
			}
			// Closing happens only on the success path, because the catch above rethrows first.
			try
			{
			    r.Close();
			}
		    catch (IOException)
			{
				// Don't care that it didn't close
			}
			return round;
		}

	}
}
