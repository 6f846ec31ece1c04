using RateDateSpan = com.priravik.rate.ground.Entities.RateDateSpan;
using Text = com.priravik.rate.util.Text;

namespace com.priravik.rate.dao.file
{
	/// <summary>
	/// Rate years by date span from 000000000/rate_date_span.txt, which the minimum charges with a
	/// zone weight read to pick the base-rate table of a year. It is list data: ImportMeter and
	/// Component put the tables of a list component that are not shared tables there.
	/// </summary>
	public class RateDateSpanRepository : com.priravik.rate.dao.RateDateSpanRepository
	{
		private const string BASE_FILENAME = "rate_date_span";
		private FileDataAccessConnection dataAccessConnection;

		public RateDateSpanRepository(FileDataAccessConnection dataAccessConnection)
		{
			this.dataAccessConnection = dataAccessConnection;
		}

		/// <summary> The span holding the date (yyyy-MM-dd, both ends inclusive), or null.</summary>
		public virtual RateDateSpan getRateDateSpan(string baseDate)
		{
			java.util.Iterator iter = getAllRateDateSpans().values().iterator();
			while (iter.hasNext())
			{
				RateDateSpan span = (RateDateSpan) iter.next();
				if (string.CompareOrdinal(span.getStartDate(), baseDate) <= 0 && string.CompareOrdinal(span.getEndDate(), baseDate) >= 0)
					return span;
			}
			return null;
		}

		// startDate~endDate~rateYear, keyed by row number
		public virtual java.util.Hashtable getAllRateDateSpans()
		{
			java.util.Hashtable table = new java.util.Hashtable();
			int row = 0;
			foreach (string[] f in FileDataHelper.readRows(dataAccessConnection.getDataDirectory() + System.IO.Path.DirectorySeparatorChar + "000000000" + System.IO.Path.DirectorySeparatorChar + BASE_FILENAME + ".txt", 3))
			{
				row++;
				RateDateSpan span = new RateDateSpan();
				span.setStartDate(f[0]);
				span.setEndDate(f[1]);
				span.setRateYear(Text.parseInt(f[2]));
				table.put(System.Convert.ToString(row), span);
			}
			return table;
		}
	}
}
