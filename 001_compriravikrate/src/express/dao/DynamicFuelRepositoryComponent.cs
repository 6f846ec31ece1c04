/*
 * Loads the DynamicFuelRepository for a meter and account through the inherited DataComponent
 * load, always passing the object name fuel.tbl and the access name
 * DynamicFuelRepositoryDataAccess.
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
	public class DynamicFuelRepositoryComponent:DataComponent
	{
		
		public DynamicFuelRepositoryComponent(com.priravik.rate.ground.dao.DataAccessHelper dah):base(dah)
		{
		}
		
		/// <summary>
		/// Callers cannot choose the object name here. A result of any other type fails the cast,
		/// while null passes through unchanged.
		/// </summary>
		public virtual DynamicFuelRepository load(String meterNumber,
                                                  String accountNumber)
			 
		{
			return (DynamicFuelRepository) load(meterNumber,
                                                accountNumber,
                                                "fuel.tbl", 
                                                "DynamicFuelRepositoryDataAccess");
		}
	}
}
