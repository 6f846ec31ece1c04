/*
 * Turns one text record into a ThresholdTable_dtl entity by passing a new instance, the line and
 * the list of field names to RecordFields.fill.
 */
using java.lang;

using com.priravik.rate.service;

namespace com.priravik.rate.express.dao.dll
{
	public class ThresholdTable_dtlDataAccess
	{
		private DataAccessHelper helper;

		public ThresholdTable_dtlDataAccess(DataAccessHelper helper)
		{
			this.helper = null;

			this.helper = helper;
		}

		/// <summary>Record layout: the ThresholdTable_dtl fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"CompanyCode", "CountryCode", "SurchargeType", "Service", "OriginCountry", "TdPrUsIndicator",
			"EffectiveDate", "ExpirationDate", "DimLengthMaxCm", "DimLengthMaxIn", "DimLengthMinCm",
			"DimLengthMinIn", "DimWidthMinCm", "DimWidthMinIn", "WeightThresholdKg", "WeightThresholdLb"
		};

		/// <summary>
		/// The method is static, so it needs no DataAccessHelper. Changing the order of FIELDS
		/// changes which value lands in which property.
		/// </summary>
		public static com.priravik.rate.express.Entities.ThresholdTable_dtl dllImport(string line)
		{
			return (com.priravik.rate.express.Entities.ThresholdTable_dtl)RecordFields.fill(new com.priravik.rate.express.Entities.ThresholdTable_dtl(), line, FIELDS);
		}
	}
}
