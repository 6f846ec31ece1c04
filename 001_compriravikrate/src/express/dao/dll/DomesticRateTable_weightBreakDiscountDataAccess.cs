/*
 * Loads one weight-break discount record from a `~`-separated table file. The first data line
 * fills the record's fields, then that line and all following lines go to SpecialTables for
 * min/max weight-break handling. I/O failures while opening or reading the file become
 * RatingException code 999.
 */
namespace com.priravik.rate.express.dao.dll
{
	using java.io;
	using java.util;
	using DomesticRateTable_weightBreakDiscount = com.priravik.rate.express.Entities.DomesticRateTable_weightBreakDiscount;
	using DataAccessHelper = com.priravik.rate.service.DataAccessHelper;
	using RatingException = com.priravik.rate.RatingException;

	public partial class DomesticRateTable_weightBreakDiscountDataAccess
	{
		private DataAccessHelper helper = null;

		private static int MAX_NUMBER_OF_FIELDS;

		public DomesticRateTable_weightBreakDiscountDataAccess(DataAccessHelper helper)
		{
			this.helper = helper;
		}

		public virtual DomesticRateTable_weightBreakDiscount load(string filename)
		{
			DomesticRateTable_weightBreakDiscount record = null;
			BufferedReader inFile = null;

			try
			{
				// make sure the filename is correct. if it isn't add the .tbl extension
				string tempFilename = filename.ToLower();
				// Example: "rates" becomes "rates.tbl", while "rates.NEW" is kept as given because
				// the check runs on the lower-cased copy.
				if (!tempFilename.EndsWith(".tbl") && !tempFilename.EndsWith(".new") && !tempFilename.EndsWith(".fut"))
				{
					filename = filename + ".tbl";
				}
				inFile = new BufferedReader(new FileReader(filename));
			}
			catch (IOException ioe)
			{
				throw new RatingException(999, ioe.getMessage());
			}

			try
			{
				string line = inFile.readLine();
				// A first line starting with "default" is skipped, so the record then comes from
				// the second line. On an empty file readLine returns null and StartsWith throws.
				if (line.StartsWith("default"))
				{
					line = inFile.readLine();
				}
				record = dllImport(line);
				ArrayList allLines = new ArrayList();
				allLines.add(line);

				// Reading stops as soon as the reader reports no more ready data or returns a null
				// line.
				while (inFile.ready())
				{
					line = inFile.readLine();
					if (line == null)
					{
						break;
					}
					allLines.add(line);
				}

				SpecialTables.handleDiscountMinMaxWeightBreak(record, (string[]) allLines.toArray(new string[0]));
			}
			catch (IOException ioe)
			{
				throw new RatingException(999, ioe.getMessage());
			}
			// Errors on close are ignored, because the record is already built by this point.
			try
			{
				inFile.close();
			}
			catch (IOException)
			{
				// Okay
			}
			return record;
		}

		/// <summary>Record layout: the DomesticRateTable_weightBreakDiscount fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"DiscountId"
		};

		public static DomesticRateTable_weightBreakDiscount dllImport(string line)
		{
			return (DomesticRateTable_weightBreakDiscount)RecordFields.fill(new DomesticRateTable_weightBreakDiscount(), line, FIELDS);
		}
	}
}
