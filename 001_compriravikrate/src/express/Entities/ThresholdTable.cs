namespace com.priravik.rate.express.Entities
{
	/// <summary>
	/// The threshold table (ahs_threshold_tbl.tbl): its detail rows grouped under the key
	/// company~country~surcharge type~service~origin country that starts each row.
	/// </summary>
	public class ThresholdTable : java.io.Serializable
	{
		private java.util.Hashtable details = new java.util.Hashtable();

		public virtual void setDetailRecord(string key, ThresholdTable_dtl dtl)
		{
			java.util.ArrayList rows = (java.util.ArrayList)details.get(key);
			if (rows == null)
			{
				rows = new java.util.ArrayList();
				details.put(key, rows);
			}
			rows.add(dtl);
		}

		/// <summary>
		/// Returns the rows kept under the key, in file order; an empty list when there are none.
		/// </summary>
		public virtual java.util.ArrayList getDetailRecords(string companyCode, string countryCode, string surchargeType, string service, string originCountry)
		{
			string key = companyCode + "~" + countryCode + "~" + surchargeType + "~" + service + "~" + originCountry;
			java.util.ArrayList rows = (java.util.ArrayList)details.get(key);
			return rows == null ? new java.util.ArrayList() : rows;
		}
	}
}
