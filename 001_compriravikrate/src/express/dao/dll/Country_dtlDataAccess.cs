/*
 * Turns one text record line into a Country_dtl by giving RecordFields.fill a new entity, the line
 * and the FIELDS name order.
 */
using System;
using com.priravik.rate.service;

namespace com.priravik.rate.express.dao.dll
{

	public class Country_dtlDataAccess
	{

		public Country_dtlDataAccess(DataAccessHelper helper) : base()
		{
			this.helper = null;
			// The helper is kept for instance use; the static dllImport does not read it.
			this.helper = helper;
		}

		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		virtual public System.Object MemberwiseClone(){
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString(){
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		private DataAccessHelper helper;
		private static System.Int32 MAX_NUMBER_OF_FIELDS;

		/// <summary>Record layout: the Country_dtl fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"CountryCode", "CountryName", "CurrencyCode", "IpdServiceFlag", "CountryLevelFlag",
			"IpfsServiceFlag", "IesServiceFlag", "IedServiceFlag", "IefServiceFlag"
		};

		/// <summary>
		/// Static, so no helper instance is needed; fill's result is cast back, so it must be a
		/// Country_dtl or the cast throws InvalidCastException.
		/// </summary>
		public static com.priravik.rate.express.Entities.Country_dtl dllImport(string line)
		{
			return (com.priravik.rate.express.Entities.Country_dtl)RecordFields.fill(new com.priravik.rate.express.Entities.Country_dtl(), line, FIELDS);
		}
	}
}
