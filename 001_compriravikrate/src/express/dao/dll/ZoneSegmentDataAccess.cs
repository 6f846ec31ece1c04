/*
 * Reads a zone-segment file from a BufferedReader into a ZoneSegment. The file holds one header
 * record, optionally preceded by a line starting with "default", then one detail record per
 * remaining line. Header and detail lines are parsed by their own dllImport methods, and the
 * header one maps fields by position through FIELDS.
 */
using java.io;
using com.priravik.rate.service;
using IOException = java.io.IOException;
using com.ms.vjsharp.lang;
namespace com.priravik.rate.express.dao.dll
{
	using DataAccessHelper = com.priravik.rate.service.DataAccessHelper;
	using ZoneSegment = com.priravik.rate.express.Entities.ZoneSegment;
	using ZoneSegment_dtl = com.priravik.rate.express.Entities.ZoneSegment_dtl;
	public partial class ZoneSegmentDataAccess
	{
		private DataAccessHelper helper;
		private static int MAX_NUMBER_OF_FIELDS;

		public ZoneSegmentDataAccess(com.priravik.rate.service.DataAccessHelper helper)
		{
			this.helper = null;
			this.helper = helper;
		}

		public virtual ZoneSegment load(BufferedReader r)
		{
			ZoneSegment s = null;
			string line;
			int i;
			ZoneSegment_dtl d;

			try
			{
				line = r.readLine();
				// Only one leading default line is skipped, and the header is parsed from the line
				// after it.
				if (StringImpl.startsWith(line, "default"))
					line = r.readLine();
				s = com.priravik.rate.express.dao.dll.ZoneSegmentDataAccess.dllImport(line);
				i = 0;
				// The loop stops when the reader reports no ready data or readLine returns null,
				// and details are stored at indices 0, 1, 2 in file order.
				while (r.ready())
				{
					line = r.readLine();
					if (line == null)
						break;
					d = com.priravik.rate.express.dao.dll.ZoneSegment_dtlDataAccess.dllImport(line);
					s.setDetailRecord(i++, d);
				}
			}
			catch (IOException e)
			{
				// A read failure surfaces as RatingException code 999 carrying the IOException
				// message.
				throw new RatingException(999, e.getMessage());
			}

			try
			{
				// The reader is closed here only after a successful read, and any error while
				// closing is ignored.
				r.close();
			}
			catch (IOException e)
			{
			}

			return s;
		}
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}

		/// <summary>Record layout (header record): four fields, start date, end date and account at the positions implement.ExpressFile reads the dates from (4 and 5), then the rest; `~`-separated, empty names are fields this entity does not keep.</summary>
		private static readonly string[] FIELDS = {
			"DomesticDimDivisor", "HeavyWghtDimDivisor", "PuertoRicoDimDivisor", "IntlDimDivisor", "StartDate",
			"EndDate", "AccountNumber", "LessthanCCFootdomesticDimDivisor",
			"LessthanCCFootpuertoRicoDimDivisor"
		};

		/// <summary>
		/// RecordFields.fill assigns the line's fields to a new ZoneSegment in FIELDS order.
		/// </summary>
		public static ZoneSegment dllImport(string line)
		{
			return (ZoneSegment)RecordFields.fill(new ZoneSegment(), line, FIELDS);
		}
	}
}
