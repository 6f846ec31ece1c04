/*
 * Stores the DataAccessHelper given at construction in a private field. Cloning runs
 * ObjectImpl.clone on the instance before returning the shallow MemberwiseClone copy, so the clone
 * refers to the same helper. ToString uses the library's default Java-style form.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.priravik.rate.express.Entities;
using com.priravik.rate.service;
namespace com.priravik.rate.express.dao.dll
{
	public class EuroConv_dtlDataAccess : System.Object
	{
		private com.priravik.rate.service.DataAccessHelper helper;
		
		private static int MAX_NUMBER_OF_FIELDS;
		
		public EuroConv_dtlDataAccess(com.priravik.rate.service.DataAccessHelper helper)
		{
			this.helper = null;
			this.helper = helper;
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
