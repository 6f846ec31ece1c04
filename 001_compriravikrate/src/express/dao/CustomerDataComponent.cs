/*
 * Loads a Customer by meter number, account number and object name through the inherited
 * DataComponent load, always passing the access name CustomerDataAccess.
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
	public class CustomerDataComponent:DataComponent
	{
		
		public CustomerDataComponent(com.priravik.rate.ground.dao.DataAccessHelper dah):base(dah)
		{
		}
		
		/// <summary>
		/// The result is cast directly, so any other returned type throws InvalidCastException,
		/// while a null result is returned as null.
		/// </summary>
		public virtual Customer load(System.String meterNumber,
                                     System.String accountNumber,
                                     System.String objectName) 
		{
			return (Customer) load(meterNumber,
                                    accountNumber,
                                    objectName,
                                    "CustomerDataAccess");
		}
	}
}
