namespace com.priravik.rate.express.dao.dll {
    using System;
    using com.priravik.rate.express.Entities;
    using java.io;

    /// <summary>
    /// Reads the postal service table (rspostal.tbl): a header record, after an optional leading
    /// "default" line, then one detail record a line.
    /// </summary>
    public class RSPostalServiceDataAccess {
        public RSPostalServiceDataAccess(com.priravik.rate.service.DataAccessHelper helper) {
        }

        public virtual RSPostalService load(BufferedReader r) {
            RSPostalService table = null;
            java.util.ArrayList details = new java.util.ArrayList();
            try {
                string line = r.readLine();
                if (line != null && line.StartsWith("default", StringComparison.Ordinal))
                    line = r.readLine();
                table = dllImport(line);
                while ((line = r.readLine()) != null)
                    details.add(RSPostalService_dtlDataAccess.dllImport(line));
            } catch (IOException e) {
                throw new RatingException(999, e.getMessage());
            } finally {
                try {
                    r.close();
                } catch (IOException) {
                }
            }
            table.setDetailRecords(new RSPostalService_dtlCollection(details));
            return table;
        }

        /// <summary>Record layout (header record): four fields, start date, end date and account at the positions implement.ExpressFile reads the dates from (4 and 5), then the rest; `~`-separated, empty names are fields this entity does not keep.</summary>
		private static readonly string[] FIELDS = {
			"", "", "", "", "StartDate", "EndDate", "AccountNumber"
		};

		public static RSPostalService dllImport(string line)
		{
			return (RSPostalService)RecordFields.fill(new RSPostalService(), line, FIELDS);
		}
    }
}
