/*
 * Loads a Round for a meter and account. It passes the base DataComponent loader the object name
 * plus a fixed namespace string and the class name "RoundDataAccess", then casts the returned
 * object to Round.
 */
using System;
using com.priravik.rate.ground.dao;
using com.priravik.rate.express.Entities;
using com.priravik.rate.express.dao;

namespace com.priravik.rate.express.dao
{
	public class RoundDataComponent : DataComponent
	{
		public RoundDataComponent(DataAccessHelper dah) : base(dah)
		{
		}

		/// <exception cref="com.priravik.rate.RatingException"></exception>
		public virtual Round load(System.String meterNumber, System.String accountNumber, System.String objectName)
		{
			return (Round)load(meterNumber, accountNumber, objectName, "com.priravik.rate.express.dao.dll.file", "RoundDataAccess");
		}
	}
}
