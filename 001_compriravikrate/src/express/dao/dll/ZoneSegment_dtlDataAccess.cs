/*
 * Turns one text line of the ZoneSegment_dtl table into a ZoneSegment_dtl entity. It does this by
 * handing a fresh instance, the line and the field-name list to RecordFields.fill. The helper
 * given to the constructor is stored, but the static dllImport does not use it.
 */
using com.ms.vjsharp.cor;
using System;
using java.util;
using com.ms.vjsharp.lang;
using java.io;
using com.priravik.rate.service;
using com.priravik.rate.express.dao.dll;
using DataAccessHelper = com.priravik.rate.service.DataAccessHelper;


namespace com.priravik.rate.express.dao.dll
{
	/// <summary> Retrieves data stored in the ZoneSegment_dtl table.
	/// It is used in conjunction with an instance of a DataAccessHelper.
	/// </summary>
	
	public class ZoneSegment_dtlDataAccess
	{
		private DataAccessHelper helper = null;
		private static int MAX_NUMBER_OF_FIELDS;
		public ZoneSegment_dtlDataAccess(DataAccessHelper helper)
		{
			this.helper = helper;
		}

        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227077)]
        public virtual System.Object MemberwiseClone()
        {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override System.String ToString()
        {
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }

		/// <summary>Record layout: the ZoneSegment_dtl fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"DimDivisorType", "LessThanCCFootDimDivisorType", "FreightFlag", "Service", "RatingType",
			"DimDivisorFactor", "LessthanCCFootdimDivisorFactor", "PrNorthDimDivisor", "PrNorthLtcfDimDivisor",
			"PrNorthDimDivisorType", "PrNorthLtcfDimDivisorType"
		};

		/// <summary>
		/// The position of each name in FIELDS decides which value of the line lands in which
		/// property, so inserting or reordering a name shifts every later field.
		/// </summary>
		public static com.priravik.rate.express.Entities.ZoneSegment_dtl dllImport(string line)
		{
			return (com.priravik.rate.express.Entities.ZoneSegment_dtl)RecordFields.fill(new com.priravik.rate.express.Entities.ZoneSegment_dtl(), line, FIELDS);
		}
	}
}
