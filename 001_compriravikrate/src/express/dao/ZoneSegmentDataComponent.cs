/*
 * Loads a ZoneSegment by passing the request to DataComponent with the data access name
 * ZoneSegmentDataAccess and casting the result.
 */
using System;
using com.priravik.rate.express.Entities;
using com.priravik.rate.express.dao;
using com.priravik.rate.ground.dao;
namespace com.priravik.rate.express.dao
{
	public class ZoneSegmentDataComponent:DataComponent
	{
		public ZoneSegmentDataComponent(DataAccessHelper dah):base(dah)
		{
		}
		
		public virtual ZoneSegment load(System.String meterNumber, System.String accountNumber, System.String objectName)
		{
			return (ZoneSegment) base.load(meterNumber, accountNumber, objectName, "ZoneSegmentDataAccess");
		}
	}
}
