/*
 * Builds Surcharge_AKHI entities from single text records through RecordFields.fill, which gets a
 * new entity, the line and the field-name list; the helper passed to the constructor is only
 * stored.
 */
namespace com.priravik.rate.express.dao.dll {
	using System;
	using com.priravik.rate.express.Entities;
	using com.priravik.rate.service;
	using com.ms.vjsharp.cor;
	using java.util;
	using java.lang;

	public class Surcharge_AKHIDataAccess
	{
		private DataAccessHelper helper = null;

		private static int MAX_NUMBER_OF_FIELDS;

		public Surcharge_AKHIDataAccess(DataAccessHelper helper)
		{
			this.helper = helper;
		}

		[JavaFlags(0x408005)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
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

		/// <summary>Record layout: the Surcharge_AKHI fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"SurchargeCode", "ProductCode", "SurchargeAmount", "DiscountWaiverPercent", "PerPoundRuralCharge",
			"PerPoundMetroCharge"
		};

		public static Surcharge_AKHI dllImport(string line)
		{
			// A new entity is made on each call, so records share no state; the cast succeeds only
			// when fill returns a Surcharge_AKHI.
			return (Surcharge_AKHI)RecordFields.fill(new Surcharge_AKHI(), line, FIELDS);
		}
	}
}
