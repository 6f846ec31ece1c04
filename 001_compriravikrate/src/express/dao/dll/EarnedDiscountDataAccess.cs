using com.ms.vjsharp;
using com.priravik.rate.express.Entities;
using com.priravik.rate.logging;
using DataAccessHelper = com.priravik.rate.service.DataAccessHelper;
using BufferedReader = java.io.BufferedReader;
using IOException = java.io.IOException;
using Logger = com.priravik.rate.logging.Logger;
using Text = com.priravik.rate.util.Text;

namespace com.priravik.rate.express.dao.dll
{
	public partial class EarnedDiscountDataAccess
	{
		//--------------------------------------------------------
		//  Constructors
		//--------------------------------------------------------
		public EarnedDiscountDataAccess(DataAccessHelper helper)
		{
			this.helper = helper;
		}

		/// <summary>
		/// Creates an earned discount from the BufferedReader. </summary>
		/// <param name="r"> the instance of the BufferedReader. </param>
		/// <returns>  the earned discount. </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		public virtual EarnedDiscount load(BufferedReader r)
		{
			// On an IOException the method returns null instead of throwing, so callers must check
			// the result.
			EarnedDiscount earnedDiscount = null;
			string buffer;
			EarnedDiscount_dtl detailRecord;

			try
			{
				buffer = r.readLine();
				// The first line is optional. If it starts with "default", the header record
				// follows on the next line. An empty file gives a null line and throws here.
				if (buffer.StartsWith("default"))
				{ // this file has the optional header record
					buffer = r.readLine();
				}
				// handle H record
				earnedDiscount = dllImport(buffer);

			   // handle D records
			   int i = 0;
			   // ready() can be false before the end of the stream, so detail reading may stop
			   // early. A null line also ends the loop.
			   while (r.ready())
			   { // read the rest of the file
				   buffer = r.readLine();
				   if (buffer == null)
				   {
					   break;
				   }
					detailRecord = EarnedDiscount_dtlDataAccess.dllImport(buffer);
					// Detail records are stored in file order with zero-based indexes.
					earnedDiscount.setDetailRecord(i++, detailRecord);
			   }
			   // The reader is closed only on success. When an IOException is thrown it is left
			   // open.
			   r.close();
			}
			catch (IOException e)
			{
				logger.error("Loading EarnedDiscount threw exception", e);
				return null;
			}
			return earnedDiscount;
		}

		//--------------------------------------------------------
		//  Methods implementing Cloneable
		//--------------------------------------------------------

		public new virtual object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		//--------------------------------------------------------
		//  Private variables
		//--------------------------------------------------------
		private DataAccessHelper helper;

		private static Logger logger = Logger.getLogger(java.lang.Class.FromType(typeof(EarnedDiscountDataAccess)));

		private static int MAX_NUMBER_OF_FIELDS = 2;

		/// <summary>Record layout (header record): four fields, start date, end date and account at the positions implement.ExpressFile reads the dates from (4 and 5), then the rest; `~`-separated, empty names are fields this entity does not keep.</summary>
		private static readonly string[] FIELDS = {
			"EdEnabledFlag", "", "", "", "StartDate", "EndDate", "AccountNumber"
		};

		public static EarnedDiscount dllImport(string line)
		{
			return (EarnedDiscount)RecordFields.fill(new EarnedDiscount(), line, FIELDS);
		}
	}

}
