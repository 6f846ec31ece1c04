/*
 * Loads an MbgDiscount by meter number, account number and a caller-given object name through the
 * inherited DataComponent load, with the access name fixed to MbgDiscountDataAccess.
 */
using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using java.io;
using java.lang;
using java.util;
using com.priravik.rate.express.Entities;
using com.priravik.rate.ground.dao;
using com.priravik.rate.service;
using com.priravik.rate.service.@internal;
using com.priravik.rate.util;

namespace com.priravik.rate.express.dao
{
	
	public class MbgDiscountDataComponent:DataComponent
	{
		
		public MbgDiscountDataComponent(com.priravik.rate.ground.dao.DataAccessHelper dah):base(dah)
		{
		}
		
		public virtual MbgDiscount load(System.String meterNumber,
                                        System.String accountNumber,
                                        System.String objectName)
		{
			// The direct cast throws InvalidCastException when the base load returns another type;
			// a null result is returned as null.
			return (MbgDiscount) load(meterNumber,
                                        accountNumber,
                                        objectName,
                                        "MbgDiscountDataAccess");
		}
	}
}
