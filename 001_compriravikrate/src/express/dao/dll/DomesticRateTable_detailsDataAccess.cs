namespace com.priravik.rate.express.dao.dll {
	using System;
	using com.priravik.rate.express.Entities;
	using com.priravik.rate.service;
	using com.ms.vjsharp.cor;
	using java.util;
	using java.lang;

	/// <summary>
	/// Keeps a reference to the helper it was given and exposes no data access of its own.
	/// </summary>
	public class DomesticRateTable_detailsDataAccess
	{
		private DataAccessHelper helper = null;

		private static int MAX_NUMBER_OF_FIELDS;
		
		public DomesticRateTable_detailsDataAccess(DataAccessHelper helper)
		{
			this.helper = helper;
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public virtual global::System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);

			return base.MemberwiseClone();
		}

		[JavaFlags(0x408001)]
		public override global::System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		/// <summary>Record layout (a scale header: its first two fields are the same two-letter scale code):
		/// the DomesticRateTable_details fields below, in this order, `~`-separated; dates yyyyMMdd,
		/// charges in cents, weights in pounds.</summary>
		private static readonly string[] FIELDS = {
			"PrimaryRatescale", "HvywtRatescale", "ServiceType", "ServiceType2", "BeginDate", "EndDate",
			"AccountNumber", "BestDiscIndicator", "MinimumCharge", "MinimumWeight", "UnusedFlag", "UnusedFlag1",
			"RatingEnableFlag", "OverSizeMinWeight", "AveragePackageWeightMinimum", "ShipmentWeightMinimum"
		};

		public static DomesticRateTable_details dllImport(string line)
		{
			return (DomesticRateTable_details)RecordFields.fill(new DomesticRateTable_details(), line, FIELDS);
		}
	}
}
