/*
 * Builds a LocationId_dtl from one text line by passing the line and the ordered FIELDS name list
 * to RecordFields.fill; an instance only keeps the DataAccessHelper given to its constructor and
 * exposes it through the DataAccessHelper property.
 */
using System;

using com.priravik.rate.service;

namespace com.priravik.rate.express.dao.dll
{
	using System;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;

	
	public class LocationId_dtlDataAccess
	{
		virtual protected internal DataAccessHelper DataAccessHelper
		{
			get
			{
				return helper;
			}
			
		}
		private DataAccessHelper helper;
		private static int MAX_NUMBER_OF_FIELDS = 1;
		/// <summary>Constructor</summary>
		public LocationId_dtlDataAccess(DataAccessHelper helper)
		{
			this.helper = null;
			this.helper = helper;
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(0x408001)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}

		/// <summary>Record layout: the LocationId_dtl fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"CountryCode", "LocId", "IpRatescale", "CpkRatescale", "OlRatescale", "IesRatescale",
			"IpfsRatescale", "FilRatescale", "FipRatescale", "FiRatescale", "_10kgBox", "_25kgBox",
			"HvywtDiscFlag", "DocDiscFalg", "IeRatescale", "IefAtaRatescale", "IefDtaRatescale",
			"IefAtdRatescale", "IefDtdRatescale", "IpfAtaRatescale", "IpfDtaRatescale", "IpfAtdRatescale",
			"IpfDtdRatescale"
		};

		/// <summary>
		/// Static, so no helper instance is needed; each call starts from a new LocationId_dtl, and
		/// the cast throws InvalidCastException if fill returns something of another type.
		/// </summary>
		public static com.priravik.rate.express.Entities.LocationId_dtl dllImport(string line)
		{
			return (com.priravik.rate.express.Entities.LocationId_dtl)RecordFields.fill(new com.priravik.rate.express.Entities.LocationId_dtl(), line, FIELDS);
		}
	}
}
