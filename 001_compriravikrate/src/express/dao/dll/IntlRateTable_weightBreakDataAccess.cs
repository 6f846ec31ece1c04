/*
 * Turns one text record into an IntlRateTable_weightBreak by passing the line and the fixed
 * field-name list to RecordFields.fill. An instance only keeps the DataAccessHelper it is given,
 * which the static import does not use.
 */
namespace com.priravik.rate.express.dao.dll
{
	using System;
	using com.priravik.rate.dao;
	using com.priravik.rate.express.dao.dll;
	using com.priravik.rate.service;
	using java.sql;
	using java.text;
	using java.util;
	using IntlRateTable_weightBreak = com.priravik.rate.express.Entities.IntlRateTable_weightBreak;
	using Logger = com.priravik.rate.logging.Logger;
	using RatingException = com.priravik.rate.RatingException;
	using java.lang;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;

	public class IntlRateTable_weightBreakDataAccess
	{
		private static int MAX_NUMBER_OF_FIELDS;
		private com.priravik.rate.service.DataAccessHelper helper;

		/// <summary>
		/// The helper ends up as the given argument, which may itself be null.
		/// </summary>
		public IntlRateTable_weightBreakDataAccess(com.priravik.rate.service.DataAccessHelper helper)
		{
			this.helper = null;
			this.helper = helper;
		}
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual global::System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]
		public override global::System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}

		/// <summary>Record layout: the IntlRateTable_weightBreak fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"WgtBreak", "AccumAmt", "Increment", "IncrUnit"
		};

		/// <summary>
		/// Static, so it needs no instance or helper. It creates a fresh IntlRateTable_weightBreak
		/// for each call and returns whatever fill yields, cast to that type.
		/// </summary>
		public static IntlRateTable_weightBreak dllImport(string line)
		{
			return (IntlRateTable_weightBreak)RecordFields.fill(new IntlRateTable_weightBreak(), line, FIELDS);
		}
	}
}
