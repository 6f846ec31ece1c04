/*
 * Gives callers one entry point for OpaOdaService lookups by forwarding getService's arguments
 * unchanged to a file-based data access object built from the given DataAccessHelper.
 */
using System;
using com.priravik.rate.express.Entities;
using com.priravik.rate.service;
using com.priravik.rate.express.dao.dll.@file;

namespace com.priravik.rate.express.dao
{
	public class OpaOdaServiceDataComponent
	{
		private OpaOdaServiceDataAccessInterface dataAccess = null;

		/// <summary>
		/// The file implementation is fixed here; no other data source can be chosen through this
		/// class.
		/// </summary>
		public OpaOdaServiceDataComponent(DataAccessHelper dah)
		{
			dataAccess = new OpaOdaServiceDataAccessFileImpl(dah);
		}

		public virtual OpaOdaService getService(System.String origCountry, System.String destCountry, System.String surchargeType, int internalServiceCode, System.String shipDate, System.String baseCode, System.String packagingCode)
		{
			return dataAccess.getService(origCountry, destCountry, surchargeType, internalServiceCode, shipDate, baseCode, packagingCode);
		}
	}
}
