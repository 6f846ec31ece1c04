using System;

using com.priravik.rate.service;

namespace com.priravik.rate.express.dao.dll
{
	using System;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;

	
	/// <summary>
	/// Data-access wrapper that only keeps the helper it is constructed with and exposes it to
	/// subclasses.
	/// </summary>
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

		public static com.priravik.rate.express.Entities.LocationId_dtl dllImport(string line)
		{
			throw new com.priravik.rate.RatingException(999, "LocationId_dtlDataAccess.dllImport() unimplemented.");
		}
	}
}
